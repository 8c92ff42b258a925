namespace Privozo.Xbox.Services.Sound
{
	/// <summary>
	/// The sound service, started with the services that wait for the landing page.
	/// </summary>
	public class SoundService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
