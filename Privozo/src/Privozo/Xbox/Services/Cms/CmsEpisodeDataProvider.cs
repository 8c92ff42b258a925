namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides episodes from the CMS.
	/// </summary>
	public class CmsEpisodeDataProvider : IEpisodeDataProvider
	{
	}
}
