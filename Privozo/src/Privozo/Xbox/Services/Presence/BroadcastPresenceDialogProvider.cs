namespace Privozo.Xbox.Services.Presence
{
	/// <summary>
	/// Shows the broadcast presence dialog.
	/// </summary>
	public class BroadcastPresenceDialogProvider : IBroadcastPresenceDialogProvider
	{
	}
}
