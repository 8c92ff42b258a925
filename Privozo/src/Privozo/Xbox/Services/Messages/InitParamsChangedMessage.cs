using System.Collections.Generic;

namespace Privozo.Xbox.Services.Messages
{
	/// <summary>
	/// Sent when the console hands the running app new launch parameters.
	/// </summary>
	public class InitParamsChangedMessage
	{
		public IDictionary<string, string> InitializationParameters { get; set; }
	}
}
