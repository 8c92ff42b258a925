/*
 * Abstract bookmark response that exposes read-only status and result parts, both excluded from
 * XML serialization.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoWatchlistBookmarkRespModel : CoreModel
    {
        [XmlIgnore]
        public abstract PrivozoWatchlistStatusModel Status { get; }

        [XmlIgnore]
        public abstract PrivozoWatchlistBookmarkDataModel Result { get; }
    }
}
