namespace Privozo.Xbox.Services.Authentication
{
	/// <summary>
	/// Signs the user in against a back end.
	/// </summary>
	public interface IAuthenticationProvider
	{
	}
}
