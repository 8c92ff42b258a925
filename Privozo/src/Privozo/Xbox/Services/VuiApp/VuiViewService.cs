namespace Privozo.Xbox.Services.VuiApp
{
	/// <summary>
	/// The per-view voice commands service, started with the services that wait for the landing page.
	/// </summary>
	public class VuiViewService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
