namespace Privozo.Xbox.Services.Storage
{
	/// <summary>
	/// Keeps the app's data on the console.
	/// </summary>
	public interface IStorageService
	{
	}
}
