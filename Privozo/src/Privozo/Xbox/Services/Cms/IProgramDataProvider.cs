namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides programs.
	/// </summary>
	public interface IProgramDataProvider
	{
	}
}
