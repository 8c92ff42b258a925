namespace Privozo.Xbox.Services.XboxAuthorization
{
	/// <summary>
	/// Requests Xbox authorization tokens.
	/// </summary>
	public interface IXboxAuthTokenRequestMaker
	{
	}
}
