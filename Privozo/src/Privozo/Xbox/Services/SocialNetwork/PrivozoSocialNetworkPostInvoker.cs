namespace Privozo.Xbox.Services.SocialNetwork
{
	/// <summary>
	/// Posts Privozo content to social networks, started with the services that wait for the landing page.
	/// </summary>
	public class PrivozoSocialNetworkPostInvoker : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
