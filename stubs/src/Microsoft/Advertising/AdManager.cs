// Stand-in for the console's advertising SDK: it keeps which application id is initialised and
// serves no ads.
namespace Microsoft.Advertising
{
    /// <summary>
    /// Starts and shuts down the app's advertising.
    /// </summary>
    public static class AdManager
    {
        /// <summary>
        /// The initialised application id; null before Initialize and after Shutdown.
        /// </summary>
        public static string ApplicationId { get; private set; }

        public static void Initialize(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public static void Shutdown()
        {
            ApplicationId = null;
        }
    }
}
