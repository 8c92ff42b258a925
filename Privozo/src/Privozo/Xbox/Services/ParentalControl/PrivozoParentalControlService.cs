namespace Privozo.Xbox.Services.ParentalControl
{
	/// <summary>
	/// Privozo's parental control service, started with the services that wait for the landing page.
	/// </summary>
	public class PrivozoParentalControlService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
