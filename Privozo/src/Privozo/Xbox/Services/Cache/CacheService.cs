namespace Privozo.Xbox.Services.Cache
{
	/// <summary>
	/// The data cache service, started with the services that wait for the landing page.
	/// </summary>
	public class CacheService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
