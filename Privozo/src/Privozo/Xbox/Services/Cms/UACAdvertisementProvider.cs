namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the ads to play; one for the app.
	/// </summary>
	public class UACAdvertisementProvider : IAdvertisementProvider
	{
	}
}
