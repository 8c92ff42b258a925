namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// The Privozo server's settings.
	/// </summary>
	public interface IPrivozoServerSettings
	{
	}
}
