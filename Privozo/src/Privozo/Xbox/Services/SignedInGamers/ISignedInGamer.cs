namespace Privozo.Xbox.Services.SignedInGamers
{
	/// <summary>
	/// A gamer signed in on the console.
	/// </summary>
	public interface ISignedInGamer
	{
		bool IsSignedInToLive { get; }
	}
}
