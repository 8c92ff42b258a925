namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides videos.
	/// </summary>
	public interface IVideosDataProvider
	{
	}
}
