// Stand-in for the console's SDK: which signed-in user is engaged with the app.
namespace Microsoft.Xbox
{
    /// <summary>
    /// The engaged user; the host program sets it.
    /// </summary>
    public static class EngagedUserInformation
    {
        /// <summary>
        /// The engaged user's place in XboxUser.SignedInUsers.
        /// </summary>
        public static int PlayerIndex { get; set; }
    }
}
