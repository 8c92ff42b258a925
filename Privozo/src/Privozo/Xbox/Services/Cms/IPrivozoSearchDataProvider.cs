namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Searches Privozo content.
	/// </summary>
	public interface IPrivozoSearchDataProvider
	{
	}
}
