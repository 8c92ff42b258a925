namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Posts to social networks, started with the services that wait for the landing page.
	/// </summary>
	public class SocialNetworkPostInvoker : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
