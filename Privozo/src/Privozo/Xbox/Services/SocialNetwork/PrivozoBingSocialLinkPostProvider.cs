namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Makes the links to Privozo content posted to social networks through Bing.
	/// </summary>
	public class PrivozoBingSocialLinkPostProvider : IPrivozoSocialLinkProvider
	{
	}
}
