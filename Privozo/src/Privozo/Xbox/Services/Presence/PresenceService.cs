namespace Privozo.Xbox.Services.Presence
{
	/// <summary>
	/// The presence service, started with the services that wait for the landing page.
	/// </summary>
	public class PresenceService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
