namespace Privozo.Xbox.Services.Messages
{
	/// <summary>
	/// Sent when the app's frame has loaded.
	/// </summary>
	public class XboxApplicationFrameLoadedMessage
	{
	}
}
