namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the user's watchlist.
	/// </summary>
	public interface IPrivozoWatchlistProvider
	{
	}
}
