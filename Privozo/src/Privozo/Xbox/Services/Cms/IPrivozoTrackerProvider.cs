namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Reports playback tracking events.
	/// </summary>
	public interface IPrivozoTrackerProvider
	{
	}
}
