namespace Privozo.Xbox.Services.DeepLinking
{
	/// <summary>
	/// Handles launches into a piece of content, started with the early services.
	/// </summary>
	public class DeepLinkLaunchService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
