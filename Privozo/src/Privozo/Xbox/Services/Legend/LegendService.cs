namespace Privozo.Xbox.Services.Legend
{
	/// <summary>
	/// The controller button legend service, started with the early services.
	/// </summary>
	public class LegendService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
