/*
 * Starts the application. The constructor builds the IoC container and starts the early-start
 * services. Startup installs the root frame and announces startup over the MVVM Light messenger,
 * and the frame's Loaded handler sends the user to the sign-in page when no one is signed in to
 * Xbox Live. The remaining services start only when a LandingPageLoadedMessage arrives, and ad
 * support is shut down on exit.
 */
using Microsoft.Advertising;
using Microsoft.Xbox;
using Microsoft.Xbox.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using System.IO.IsolatedStorage;
using GalaSoft.MvvmLight.Messaging;
using Privozo.Xbox.Services;
using Privozo.Xbox.Services.Messages;
using Privozo.Xbox.Services.SignedInGamers;
using Privozo.Xbox.Services.Presence;
using Privozo.Xbox.Common.InversionOfControl;
using Privozo.Xbox.Services.VuiApp;
using Privozo.Xbox.XboxApplication.Pages;
using Privozo.Xbox.XboxApplication.Initialization;

namespace XboxApplication
{
    /// <summary>
    /// This class is a point of starting for the Xbox application.
    /// </summary>
    public partial class App : Application
    {
		/// <summary>
		/// Marks every unhandled exception as handled, so the application keeps running instead of
		/// terminating, and the error goes no further than this handler.
		/// </summary>
		void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
		{
			e.Handled = true;
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public App()
		{
			this.Startup += this.Application_Startup;
			this.Exit += this.Application_Exit;
			this.UnhandledException += this.Application_UnhandledException;
			this.InitParamsChanged += Current_InitParamsChanged;

			//Always disable FPS counter
			Application.Current.Host.Settings.EnableFrameRateCounter = false;

			// Init must come first because it fills the service fields that
			// StartKnownEarlyStartServices reads; without it every field is null and nothing
			// starts.
			Initializer.Init();
			Initializer.StartKnownEarlyStartServices();

			var signedInProvider = IoC.Get<ISignedInGamersProvider>();

			//Do this to wake up SignedInGamersProvider
			var _ = signedInProvider.ApplicationOwnerUser;
			InitializeComponent();
        }



        // Code to execute when the application is launching (eg, from Start)
        // This code will not execute when the application is reactivated
		private void Application_Startup(object sender, StartupEventArgs e)
		{
			// Create a new XboxApplicationFrame
			XboxApplicationFrame applicationFrame = new XboxApplicationFrame() { CacheSize = 5, Background = App.Current.Resources["ApplicationBackground"] as Brush };
			// Frame_Loaded relies on this frame being the RootVisual, since it casts RootVisual
			// back to XboxApplicationFrame and skips the sign-in check if the cast fails.
			applicationFrame.Loaded += this.Frame_Loaded;
			this.RootVisual = applicationFrame;

			// Sent only after RootVisual is set, carrying the launch parameters and the engaged
			// player's index.
			Messenger.Default.Send<ApplicationStartupMessage>(new ApplicationStartupMessage()
			  {
				  InitializationParameters = e.InitParams,
				  EngagedUserIndex = EngagedUserInformation.PlayerIndex
			  });
		}

		#region Frame's load handling

		private void Frame_Loaded(object sender, RoutedEventArgs e)
		{
			Messenger.Default.Send<XboxApplicationFrameLoadedMessage>(new XboxApplicationFrameLoadedMessage());

			// Register for the landing page loaded event
			Messenger.Default.Register<LandingPageLoadedMessage>(this, OnLandingPageLoaded);

			var rootFrame = this.RootVisual as XboxApplicationFrame;

            AdManager.Initialize("LakeviewApplication");

			if (rootFrame != null)
			{
				// The flag becomes true if any gamer is signed in to Live; with no gamers at all
				// it stays false and the sign-in page is shown.
				var atLeastOneUserIsSignedIn = false;
				var signedInProvider = IoC.Get<ISignedInGamersProvider>();

				foreach (ISignedInGamer gamer in signedInProvider.SignedInGamers)
				{
					if (gamer.IsSignedInToLive)
						atLeastOneUserIsSignedIn = true;
				}

				if (!atLeastOneUserIsSignedIn)
					Messenger.Default.Send<NavigateToMessage>(new NavigateToMessage(Pages.SignInPage));
			}
		}

		private void Current_InitParamsChanged(object sender, EventArgs e)
		{
			// Only StartupEventArgs carry InitParams, so any other argument type sends no message.
			var args = e as StartupEventArgs;
			if (args != null)
			{
				Messenger.Default.Send<InitParamsChangedMessage>(new InitParamsChangedMessage()
				{
					InitializationParameters = args.InitParams
				});
			}
		}



		

		private void Application_Exit(object sender, EventArgs e)
		{
            AdManager.Shutdown();
		}

		#endregion Frame's load handling

		#region Landing page

		/// <summary>
		/// Registered in Frame_Loaded, so the remaining services start only after the frame has
		/// loaded and the landing page reports in; StartKnownServices ignores repeat messages.
		/// </summary>
		private void OnLandingPageLoaded(LandingPageLoadedMessage message)
		{
			Initializer.StartKnownServices();
		}

		#endregion Landing page
    }
}
