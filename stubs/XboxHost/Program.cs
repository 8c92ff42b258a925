// Stand-in for the console: it plays the console's part in running the app, creating App and
// raising its events, and prints what a person would see at each step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Advertising;
using Microsoft.Xbox;
using XboxApplication;

namespace XboxHost
{
    /// <summary>
    /// Usage: XboxHost [--live GAMERTAG] [--offline GAMERTAG] [key=value ...] [--changed key=value ...].
    /// --live and --offline sign a user in on the console, on Xbox Live or not; the first is the
    /// engaged user. The key=value pairs are the launch parameters, and those after --changed are
    /// handed to the running app as changed launch parameters.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var launchParameters = new Dictionary<string, string>();
            Dictionary<string, string> changedParameters = null;
            var parameters = launchParameters;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--live" || args[i] == "--offline")
                    XboxUser.SignedInUsers.Add(new XboxUser { IsSignedInToLive = args[i] == "--live", Gamertag = args[++i] });
                else if (args[i] == "--changed")
                    parameters = changedParameters = new Dictionary<string, string>();
                else
                {
                    string[] pair = args[i].Split('=', 2);
                    parameters[pair[0]] = pair.Length > 1 ? pair[1] : "";
                }
            }

            Console.WriteLine("Console: signed in: {0}", XboxUser.SignedInUsers.Count == 0 ? "nobody" : string.Join(", ",
                XboxUser.SignedInUsers.Select(u => u.Gamertag + (u.IsSignedInToLive ? " (on Xbox Live)" : " (not on Xbox Live)"))));

            var app = new App();
            app.UnhandledException += (sender, e) => Console.WriteLine("Unhandled exception: {0} (handled: {1})", e.ExceptionObject.Message, e.Handled);
            Console.WriteLine("App created: frame-rate counter {0}", app.Host.Settings.EnableFrameRateCounter ? "on" : "off");

            app.RaiseStartup(new StartupEventArgs(launchParameters));
            var frame = (Frame)app.RootVisual;
            Console.WriteLine("Startup with {0}: root visual {1}, cache size {2}, background {3}", Describe(launchParameters),
                frame.GetType().Name, frame.CacheSize, (frame.Background as SolidColorBrush)?.Color);

            // The console shows the start page that the app's manifest names, then loads the frame.
            frame.Navigate(new Uri("/Pages/LandingPage.xaml", UriKind.Relative));
            frame.RaiseLoaded();
            Console.WriteLine("Frame loaded: ad manager application id {0}", AdManager.ApplicationId ?? "(none)");
            Console.WriteLine("Page shown: {0}", frame.Content.GetType().Name);

            if (changedParameters != null)
            {
                app.RaiseInitParamsChanged(new StartupEventArgs(changedParameters));
                Console.WriteLine("Launch parameters changed to {0}", Describe(changedParameters));
            }

            app.RaiseExit();
            Console.WriteLine("Exit: ad manager application id {0}", AdManager.ApplicationId ?? "(none: shut down)");
        }

        static string Describe(IDictionary<string, string> parameters)
        {
            return parameters.Count == 0 ? "no parameters" : string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value));
        }
    }
}
