using Privozo.Xbox.Services.Cache;

namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides videos from the CMS, and is a cache data provider too.
	/// </summary>
	public class CmsVideosDataProvider : ICacheDataProvider, IVideosDataProvider
	{
	}
}
