namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the user's watchlist from Privozo.
	/// </summary>
	public class PrivozoWatchlistProvider : IPrivozoWatchlistProvider
	{
	}
}
