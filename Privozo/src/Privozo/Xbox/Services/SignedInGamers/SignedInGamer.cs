using Microsoft.Xbox;

namespace Privozo.Xbox.Services.SignedInGamers
{
	/// <summary>
	/// A gamer made from one of the console's signed-in users.
	/// </summary>
	public class SignedInGamer : ISignedInGamer
	{
		private readonly XboxUser user;

		public SignedInGamer(XboxUser user)
		{
			this.user = user;
		}

		public bool IsSignedInToLive
		{
			get { return user.IsSignedInToLive; }
		}
	}
}
