namespace Privozo.Xbox.Services.Messages
{
	/// <summary>
	/// Sent when the landing page has loaded.
	/// </summary>
	public class LandingPageLoadedMessage
	{
	}
}
