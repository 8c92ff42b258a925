using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Privozo.Xbox.Services.Messages;

namespace Privozo.Xbox.Services.Navigation
{
	/// <summary>
	/// Navigates the app's frame, started with the early services.
	/// </summary>
	public class NavigationService : IAppService
	{
		/// <summary>
		/// From now on, each NavigateToMessage shows its page on the root frame.
		/// </summary>
		public void StartService()
		{
			Messenger.Default.Register<NavigateToMessage>(this, OnNavigateTo);
		}

		private void OnNavigateTo(NavigateToMessage message)
		{
			((Frame)Application.Current.RootVisual).Navigate(message.Page);
		}
	}
}
