/*
 * Drives the real App through the calls the console host makes (construction, Startup, frame load,
 * InitParamsChanged, Exit and a failing dispatched action) and checks what it registers, sends and
 * shows. Start resets shared static state and signs users in. Show must follow it, because the
 * frame exists only after Startup.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Advertising;
using Microsoft.Xbox;
using Microsoft.Xbox.Controls;
using Privozo.Xbox.Common.InversionOfControl;
using Privozo.Xbox.Services.Messages;
using Privozo.Xbox.Services.SignedInGamers;
using Privozo.Xbox.XboxApplication.Initialization;
using Privozo.Xbox.XboxApplication.Pages;
using XboxApplication;
using Xunit;

namespace Privozo.Tests
{
    /// <summary>
    /// The real App on the console's stand-in, driven as the host program drives it.
    /// </summary>
    public class AppTests
    {
        static readonly Uri LandingPageAddress = new Uri("/Pages/LandingPage.xaml", UriKind.Relative);

        /// <summary>
        /// Signs the users in on the console (null: nobody) and creates the app.
        /// </summary>
        static App Start(params bool[] onLive)
        {
            // The messenger and the console user list are static, so both are emptied to keep an
            // earlier test's listeners and users out.
            Messenger.Reset();
            XboxUser.SignedInUsers.Clear();
            // Null signs nobody in; each entry adds one user, who is on Live when the entry is
            // true.
            foreach (bool live in onLive ?? new bool[0])
                XboxUser.SignedInUsers.Add(new XboxUser { Gamertag = "gamer", IsSignedInToLive = live });
            return new App();
        }

        /// <summary>
        /// Starts up, shows the start page and loads the frame, as the console does.
        /// </summary>
        static Frame Show(App app)
        {
            app.RaiseStartup(new StartupEventArgs(new Dictionary<string, string>()));
            var frame = (Frame)app.RootVisual;
            // Navigating before load only creates the landing page; RaiseLoaded then loads the
            // frame, and after it the page the frame shows by then.
            frame.Navigate(LandingPageAddress);
            frame.RaiseLoaded();
            return frame;
        }

        [Fact]
        public void CreatingAppRegistersStartsEarlyServicesReadsGamersAndLoadsResources()
        {
            App app = Start(true);
            // Emptying the list straight after construction means the Live check below can only
            // pass on gamers read while App was being created.
            XboxUser.SignedInUsers.Clear();

            // Settings starts with the counter on, so false here shows that constructing App
            // turned it off.
            Assert.False(app.Host.Settings.EnableFrameRateCounter);
            Assert.IsType<SolidColorBrush>(app.Resources["ApplicationBackground"]);
            Assert.True(IoC.Get<ISignedInGamersProvider>().ApplicationOwnerUser.IsSignedInToLive);

            app.RaiseStartup(new StartupEventArgs(new Dictionary<string, string>()));
            // The page change is asked for only on the messenger, so SignInPage in the frame shows
            // that something listening after startup navigated it.
            Messenger.Default.Send(new NavigateToMessage(Pages.SignInPage));
            Assert.IsType<SignInPage>(((Frame)app.RootVisual).Content);
        }

        [Fact]
        public void StartupMakesTheFrameAndSendsParametersAndEngagedUser()
        {
            App app = Start(false, true);
            ApplicationStartupMessage sent = null;
            Messenger.Default.Register<ApplicationStartupMessage>(this, m => sent = m);
            var parameters = new Dictionary<string, string> { { "contentId", "42" } };

            // PlayerIndex is static, so the finally restores 0 even if startup throws.
            EngagedUserInformation.PlayerIndex = 1;
            try
            {
                app.RaiseStartup(new StartupEventArgs(parameters));
            }
            finally
            {
                EngagedUserInformation.PlayerIndex = 0;
            }

            var frame = Assert.IsType<XboxApplicationFrame>(app.RootVisual);
            Assert.Equal(5, frame.CacheSize);
            // Same, not equal: the frame must hold the very brush kept in the resources.
            Assert.Same(app.Resources["ApplicationBackground"], frame.Background);
            Assert.Same(parameters, sent.InitializationParameters);
            Assert.Equal(1, sent.EngagedUserIndex);
        }

        /// <summary>
        /// Anyone on Live keeps the landing page; all users offline, or nobody signed in (null),
        /// ends on SignInPage.
        /// </summary>
        [Theory]
        [InlineData(new[] { false, true }, typeof(LandingPage))]
        [InlineData(new[] { false }, typeof(SignInPage))]
        [InlineData(null, typeof(SignInPage))]
        public void FrameLoadedStartsAdsAndShowsSignInUnlessSomeoneIsOnLive(bool[] onLive, Type shown)
        {
            App app = Start(onLive);
            bool frameLoaded = false;
            Messenger.Default.Register<XboxApplicationFrameLoadedMessage>(this, m => frameLoaded = true);

            Frame frame = Show(app);

            Assert.True(frameLoaded);
            Assert.Equal("LakeviewApplication", AdManager.ApplicationId);
            Assert.IsType(shown, frame.Content);
        }

        [Fact]
        public void LandingPageLoadStartsTheRemainingServices()
        {
            // servicesAreStarted is a private static flag that outlives each test, so it is reset
            // through reflection to see this landing-page load set it.
            FieldInfo started = typeof(Initializer).GetField("servicesAreStarted", BindingFlags.NonPublic | BindingFlags.Static);
            started.SetValue(null, false);

            Frame frame = Show(Start(true));
            Assert.True(frame.Content.IsLoaded);
            Assert.True((bool)started.GetValue(null));

            // The frame is loaded by now, so Navigate loads the new page at once.
            frame.Navigate(LandingPageAddress);
            Assert.True(frame.Content.IsLoaded);
        }

        [Fact]
        public void InitParamsChangedSendsOnlyForStartupEventArgs()
        {
            App app = Start(true);
            var sent = new List<InitParamsChangedMessage>();
            Messenger.Default.Register<InitParamsChangedMessage>(this, sent.Add);
            var parameters = new Dictionary<string, string> { { "contentId", "7" } };

            // Plain EventArgs is expected to send nothing; Assert.Single below proves that only
            // the second call sent, carrying the same dictionary.
            app.RaiseInitParamsChanged(EventArgs.Empty);
            app.RaiseInitParamsChanged(new StartupEventArgs(parameters));

            Assert.Same(parameters, Assert.Single(sent).InitializationParameters);
        }

        [Fact]
        public void ExitShutsTheAdManagerDown()
        {
            App app = Start(true);
            // Show runs first so ads have started before exit clears the id.
            Show(app);

            app.RaiseExit();

            Assert.Null(AdManager.ApplicationId);
        }

        [Fact]
        public void UnhandledExceptionIsMarkedHandled()
        {
            App app = Start(true);

            // With no assertion, the test passes only if the exception thrown inside the
            // dispatched action does not escape Dispatch.
            app.Dispatch(() => { throw new InvalidOperationException(); });
        }
    }
}
