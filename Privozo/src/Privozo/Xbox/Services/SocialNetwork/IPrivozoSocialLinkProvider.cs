namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Makes the links to Privozo content posted to social networks.
	/// </summary>
	public interface IPrivozoSocialLinkProvider
	{
	}
}
