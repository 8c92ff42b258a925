namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Reports playback tracking events to Privozo.
	/// </summary>
	public class PrivozoTrackerProvider : IPrivozoTrackerProvider
	{
	}
}
