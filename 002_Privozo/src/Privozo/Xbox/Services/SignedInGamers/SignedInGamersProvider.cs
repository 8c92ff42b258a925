namespace Privozo.Xbox.Services.SignedInGamers
{
	/// <summary>
	/// Provides the console's signed-in gamers, started with the early services.
	/// </summary>
	public class SignedInGamersProvider : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
