namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// The Privozo CMS server's settings; one for the app.
	/// </summary>
	public class PrivozoCmsServerSettings : IPrivozoServerSettings
	{
	}
}
