namespace Privozo.Xbox.Services.Authentication
{
	/// <summary>
	/// Keeps the authenticated user.
	/// </summary>
	public interface IAuthenticatedUserRepository
	{
	}
}
