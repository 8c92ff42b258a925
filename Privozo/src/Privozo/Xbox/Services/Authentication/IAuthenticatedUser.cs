namespace Privozo.Xbox.Services.Authentication
{
	/// <summary>
	/// The user the app has authenticated.
	/// </summary>
	public interface IAuthenticatedUser
	{
	}
}
