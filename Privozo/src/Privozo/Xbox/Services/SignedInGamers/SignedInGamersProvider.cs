using System.Collections.Generic;
using System.Linq;
using Microsoft.Xbox;

namespace Privozo.Xbox.Services.SignedInGamers
{
	/// <summary>
	/// Provides the console's signed-in gamers, started with the early services. The gamers are
	/// read from the console the first time the provider is used.
	/// </summary>
	public class SignedInGamersProvider : IAppService, ISignedInGamersProvider
	{
		private IList<ISignedInGamer> signedInGamers;

		public ISignedInGamer ApplicationOwnerUser
		{
			get { return SignedInGamers.ElementAtOrDefault(EngagedUserInformation.PlayerIndex); }
		}

		public IList<ISignedInGamer> SignedInGamers
		{
			get
			{
				if (signedInGamers == null)
					signedInGamers = XboxUser.SignedInUsers.Select(user => (ISignedInGamer)new SignedInGamer(user)).ToList();
				return signedInGamers;
			}
		}

		/// <summary>
		/// Starts the service; the gamers wait until they are first asked for.
		/// </summary>
		public void StartService()
		{
		}
	}
}
