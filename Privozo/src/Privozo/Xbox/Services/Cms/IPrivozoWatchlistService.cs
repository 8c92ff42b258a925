namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Changes the user's watchlist.
	/// </summary>
	public interface IPrivozoWatchlistService
	{
	}
}
