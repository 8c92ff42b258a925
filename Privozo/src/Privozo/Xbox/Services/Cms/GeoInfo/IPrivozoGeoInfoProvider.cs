namespace Privozo.Xbox.Services.Cms.GeoInfo
{
	/// <summary>
	/// Provides where the console is.
	/// </summary>
	public interface IPrivozoGeoInfoProvider
	{
	}
}
