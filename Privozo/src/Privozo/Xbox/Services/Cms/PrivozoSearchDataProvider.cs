namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Searches Privozo content; one for the app.
	/// </summary>
	public class PrivozoSearchDataProvider : IPrivozoSearchDataProvider
	{
	}
}
