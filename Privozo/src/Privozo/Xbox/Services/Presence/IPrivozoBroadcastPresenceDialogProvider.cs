namespace Privozo.Xbox.Services.Presence
{
	/// <summary>
	/// Shows Privozo's broadcast presence dialog.
	/// </summary>
	public interface IPrivozoBroadcastPresenceDialogProvider
	{
	}
}
