namespace Privozo.Xbox.Services.Navigation
{
	/// <summary>
	/// Navigates the app's frame, started with the early services.
	/// </summary>
	public class NavigationService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
