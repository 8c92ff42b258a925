namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Makes the links posted to social networks.
	/// </summary>
	public interface ISocialLinkProvider
	{
	}
}
