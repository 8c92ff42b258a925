using Privozo.Xbox.Services.Authentication;

namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Signs the user in against the CMS.
	/// </summary>
	public class CmsAuthenticationProvider : IAuthenticationProvider
	{
	}
}
