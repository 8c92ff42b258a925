namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides categories from the CMS; one for the app.
	/// </summary>
	public class CmsCategoryDataProvider : ICategoryDataProvider
	{
	}
}
