namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the ads to play.
	/// </summary>
	public interface IAdvertisementProvider
	{
	}
}
