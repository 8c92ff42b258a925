using System.Collections.Generic;

namespace Privozo.Xbox.Services.SignedInGamers
{
	/// <summary>
	/// Provides the gamers signed in on the console.
	/// </summary>
	public interface ISignedInGamersProvider
	{
		/// <summary>
		/// The engaged user's gamer, or null when nobody is signed in in that place.
		/// </summary>
		ISignedInGamer ApplicationOwnerUser { get; }

		IList<ISignedInGamer> SignedInGamers { get; }
	}
}
