using System;

namespace Privozo.Xbox.Services.Messages
{
	/// <summary>
	/// Asks the navigation service to show a page.
	/// </summary>
	public class NavigateToMessage
	{
		public NavigateToMessage(Uri page)
		{
			Page = page;
		}

		/// <summary>
		/// The address of the page to show.
		/// </summary>
		public Uri Page { get; }
	}
}
