namespace Privozo.Xbox.Services.Network
{
	/// <summary>
	/// Makes the app's web requests, started with the early services.
	/// </summary>
	public class NetworkWebRequestMaker : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
