using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Privozo.Xbox.Services.Messages;

namespace Privozo.Xbox.XboxApplication.Pages
{
	/// <summary>
	/// The app's start page; once it has loaded, the app starts its remaining services.
	/// </summary>
	public class LandingPage : Page
	{
		public LandingPage()
		{
			Loaded += Page_Loaded;
		}

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
			Messenger.Default.Send<LandingPageLoadedMessage>(new LandingPageLoadedMessage());
		}
	}
}
