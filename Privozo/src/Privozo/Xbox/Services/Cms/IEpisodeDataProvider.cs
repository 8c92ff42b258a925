namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides episodes.
	/// </summary>
	public interface IEpisodeDataProvider
	{
	}
}
