namespace Privozo.Xbox.Services.Cms.GeoInfo
{
	/// <summary>
	/// Provides where the console is; one for the app.
	/// </summary>
	public class PrivozoGeoInfoProvider : IPrivozoGeoInfoProvider
	{
	}
}
