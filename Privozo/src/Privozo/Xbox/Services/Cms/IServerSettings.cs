namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// The server's settings.
	/// </summary>
	public interface IServerSettings
	{
	}
}
