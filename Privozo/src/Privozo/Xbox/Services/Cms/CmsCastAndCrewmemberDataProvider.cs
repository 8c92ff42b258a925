namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides cast and crew members from the CMS; one for the app.
	/// </summary>
	public class CmsCastAndCrewmemberDataProvider : ICastAndCrewmemberDataProvider
	{
	}
}
