/*
 * Abstract status, code and message result; unlike the sibling models, these properties carry no
 * serialization attributes.
 */
namespace Privozo.Xbox.Models
{
    public abstract class PrivozoWatchlistStatusModel :CoreModel
    {
        public abstract string Status { get; set; }

        public abstract string Code { get; set; }

        public abstract string Message { get; set; }
    }
}
