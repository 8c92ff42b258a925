// Stand-in for the console's SDK: the users signed in on the console, which the host program sets.
using System.Collections.Generic;

namespace Microsoft.Xbox
{
    /// <summary>
    /// A user signed in on the console.
    /// </summary>
    public class XboxUser
    {
        /// <summary>
        /// The console's signed-in users, in player index order.
        /// </summary>
        public static List<XboxUser> SignedInUsers { get; } = new List<XboxUser>();

        public string Gamertag { get; set; }

        public bool IsSignedInToLive { get; set; }
    }
}
