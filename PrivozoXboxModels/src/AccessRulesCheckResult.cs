/*
 * Carries the outcome of an access check: whether access is enabled, plus an untyped payload in
 * Data.
 */
namespace Privozo.Xbox.Models
{
    public class AccessRulesCheckResult
    {
        public AccessRulesCheckResult( bool accessEnabled )
        {
            AccessEnabled = accessEnabled;
            // Defaults to an empty string, so the one-argument constructor never leaves Data null.
            Data = "";
        }

        public AccessRulesCheckResult( bool accessEnabled, string data )
        {
            AccessEnabled = accessEnabled;
            Data = data;
        }

        public bool AccessEnabled { get; set; }
        public object Data { get; set;  }
    }
}
