namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides Privozo content.
	/// </summary>
	public interface IPrivozoContentDataProvider
	{
	}
}
