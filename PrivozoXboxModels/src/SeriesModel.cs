/*
 * Abstract series contract that adds season and episode counts and an episode list; nothing here
 * keeps EpisodeCount equal to the list's size.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class SeriesModel : MediaContentModel
    {
        [XmlIgnore]
        public abstract int SeasonCount { get; set; }

        [XmlIgnore]
        public abstract int EpisodeCount { get; set; }

        [XmlIgnore]
        public abstract List<EpisodeModel> Episodes { get; set; } 
    }
}
