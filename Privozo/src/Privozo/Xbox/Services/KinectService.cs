namespace Privozo.Xbox.Services
{
	/// <summary>
	/// The Kinect service, started with the services that wait for the landing page.
	/// </summary>
	public class KinectService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
