namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Makes the links posted to social networks through Bing.
	/// </summary>
	public class BingSocialLinkPostProvider : ISocialLinkProvider
	{
	}
}
