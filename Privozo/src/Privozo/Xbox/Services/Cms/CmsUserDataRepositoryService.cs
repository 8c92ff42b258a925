namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Keeps the user's data in the CMS, started with the early services.
	/// </summary>
	public class CmsUserDataRepositoryService : IAppService
	{
		/// <summary>
		/// Starts the service; nothing in the app asks more of it yet.
		/// </summary>
		public void StartService()
		{
		}
	}
}
