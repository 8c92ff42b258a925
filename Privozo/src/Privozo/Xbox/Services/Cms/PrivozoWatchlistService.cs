namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Changes the user's watchlist on Privozo.
	/// </summary>
	public class PrivozoWatchlistService : IPrivozoWatchlistService
	{
	}
}
