/*
 * Abstract episode that adds an episode number, series name and season to ProgramModel.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class EpisodeModel : ProgramModel
    {
        [XmlIgnore]
        public abstract int Number { get; set; }

        [XmlIgnore]
        public abstract string SeriesName { get; set; }

        [XmlIgnore]
        public abstract int SeasonNumber { get; set; }

        /// <summary>
        /// Episodes always report the TV rating scale, whichever subclass is used.
        /// </summary>
        public override ContentRatingType ContentRatingType => ContentRatingType.TV;
    }
}
