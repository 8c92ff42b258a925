namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides Privozo programs.
	/// </summary>
	public interface IPrivozoProgramDataProvider
	{
	}
}
