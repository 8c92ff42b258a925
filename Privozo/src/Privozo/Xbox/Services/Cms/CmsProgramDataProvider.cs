namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides programs from the CMS; one for the app.
	/// </summary>
	public class CmsProgramDataProvider : IProgramDataProvider
	{
	}
}
