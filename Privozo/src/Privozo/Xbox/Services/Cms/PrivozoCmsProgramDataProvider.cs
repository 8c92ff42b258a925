namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides Privozo programs from the CMS; one for the app.
	/// </summary>
	public class PrivozoCmsProgramDataProvider : IPrivozoProgramDataProvider
	{
	}
}
