using System;

namespace Privozo.Xbox.XboxApplication.Pages
{
	/// <summary>
	/// The addresses of the app's pages.
	/// </summary>
	public static class Pages
	{
		public static readonly Uri SignInPage = new Uri("/Pages/SignInPage.xaml", UriKind.Relative);
	}
}
