namespace Privozo.Xbox.Services.Storage
{
	/// <summary>
	/// Keeps the app's data on the console; one for the app.
	/// </summary>
	public class StorageService : IStorageService
	{
	}
}
