using System.Collections.Generic;

namespace Privozo.Xbox.Services.Messages
{
	/// <summary>
	/// Sent when the app starts, with its launch parameters and the engaged user's player index.
	/// </summary>
	public class ApplicationStartupMessage
	{
		public IDictionary<string, string> InitializationParameters { get; set; }

		public int EngagedUserIndex { get; set; }
	}
}
