/*
 * Abstract page of watchlist or bookmark results: the media content plus total, page number and
 * page size.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    [XmlRoot]
    public abstract class PrivozoWatchlistBookmarkDataModel : CoreModel
    {
        /// <summary>
        /// Get-only, so only the subclass decides where the content comes from.
        /// </summary>
        [XmlIgnore]
        public abstract PrivozoMediaContentModel ContentModel { get; }

        [XmlIgnore]
        public abstract int Total { get; set; }

        [XmlIgnore]
        public abstract int Page { get; set; }

        [XmlIgnore]
        public abstract int PageSize { get; set; }
    }
}
