namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Searches the content.
	/// </summary>
	public interface ISearchDataProvider
	{
	}
}
