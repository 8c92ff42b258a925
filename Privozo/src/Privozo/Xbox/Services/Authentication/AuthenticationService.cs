namespace Privozo.Xbox.Services.Authentication
{
	/// <summary>
	/// Authenticates the app's user, started with the early services.
	/// </summary>
	public class AuthenticationService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
