namespace Privozo.Xbox.Services.Authentication
{
	/// <summary>
	/// The user the app has authenticated; IoC gives a new one at each request.
	/// </summary>
	public class AuthenticatedUser : IAuthenticatedUser
	{
	}
}
