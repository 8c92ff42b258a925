namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// The CMS server's settings; one for the app.
	/// </summary>
	public class CmsServerSettings : IServerSettings
	{
	}
}
