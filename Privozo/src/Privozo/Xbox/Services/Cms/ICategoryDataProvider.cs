namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides categories.
	/// </summary>
	public interface ICategoryDataProvider
	{
	}
}
