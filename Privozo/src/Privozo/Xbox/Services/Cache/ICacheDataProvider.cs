namespace Privozo.Xbox.Services.Cache
{
	/// <summary>
	/// Data that the cache keeps.
	/// </summary>
	public interface ICacheDataProvider
	{
	}
}
