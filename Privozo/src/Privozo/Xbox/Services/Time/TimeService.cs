namespace Privozo.Xbox.Services.Time
{
	/// <summary>
	/// The time service, started with the services that wait for the landing page.
	/// </summary>
	public class TimeService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
