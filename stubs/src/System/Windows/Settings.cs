// Stand-in for the console's Silverlight runtime: the host's settings.
namespace System.Windows
{
    /// <summary>
    /// The host's settings. This stand-in's host starts with the frame-rate counter shown, so an
    /// application that turns it off is seen to.
    /// </summary>
    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; } = true;
    }
}
