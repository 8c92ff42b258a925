namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides cast and crew members.
	/// </summary>
	public interface ICastAndCrewmemberDataProvider
	{
	}
}
