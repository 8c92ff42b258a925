namespace Privozo.Xbox.Services.VuiApp
{
	/// <summary>
	/// The app-wide voice commands service, started with the early services.
	/// </summary>
	public class GlobalVuiAppService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
