// Stand-in for the console's Silverlight runtime: the plug-in host that the application runs in.
namespace System.Windows
{
    /// <summary>
    /// The host of the application, holding its settings.
    /// </summary>
    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }
}
