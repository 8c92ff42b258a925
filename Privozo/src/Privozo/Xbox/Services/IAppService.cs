namespace Privozo.Xbox.Services
{
	/// <summary>
	/// A service that Initializer creates once and starts.
	/// </summary>
	public interface IAppService
	{
		void StartService();
	}
}
