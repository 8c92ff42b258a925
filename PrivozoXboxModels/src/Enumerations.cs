/*
 * Enumerations shared by the models for rule matching, rule scopes, access, purchasing, rating
 * scale and video length.
 */
namespace Privozo.Xbox.Models
{
    public enum MatchType
    {
        /// <summary>
        /// RuleExceptionModel.Match returns this when the match text is missing or does not name a
        /// member.
        /// </summary>
        None,
        All,
        Any
    }

    public enum ScopeType
    {
        None,
        Country,
        Domain,
        IP,
        Date,
        Length,
        Period,
        MVPD,
        Video_Type,
        Mobile
    }

    public enum RuleAccessType
    {
        None,
        Public,
        Private
    }

    public enum PurchasingContentType
    {
        PurchasablePremiumContent,
        ContentUnderSubscription
    }

    public enum ContentRatingType
    {
        Movie,
        TV
    }

    public enum VideoType
    {
        LongForm,
        ShortForm
    }
}
