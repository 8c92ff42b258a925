namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides Privozo content from the CMS.
	/// </summary>
	public class PrivozoCmsContentDataProvider : IPrivozoContentDataProvider
	{
	}
}
