namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Searches the CMS content; one for the app.
	/// </summary>
	public class CmsSearchDataProvider : ISearchDataProvider
	{
	}
}
