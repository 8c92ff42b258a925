using System.Windows.Controls;

namespace Privozo.Xbox.XboxApplication.Pages
{
	/// <summary>
	/// Shown when no signed-in user is on Xbox Live.
	/// </summary>
	public class SignInPage : Page
	{
	}
}
