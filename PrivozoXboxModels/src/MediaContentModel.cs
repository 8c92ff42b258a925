/*
 * Abstract catalog item contract: subclasses supply identity, star rating, descriptive text,
 * artwork URIs, publisher details, release year, cast and categories, and they inherit change
 * notification from CoreModel. Every member here carries XmlIgnore, so this base maps none of them
 * to XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class MediaContentModel : CoreModel
    {
        [XmlIgnore]
        public abstract int Id { get; set; }

        /// <summary>
        /// Held as a double, so fractional ratings such as 3.5 can be represented.
        /// </summary>
        [XmlIgnore]
        public abstract double StarRating { get; set; }

        [XmlIgnore]
        public abstract string Description { get; set; }

        [XmlIgnore]
        public abstract bool HasSubtitles { get; set; }

        [XmlIgnore]
        public abstract bool HighDef { get; set; }

        [XmlIgnore]
        public abstract string Language { get; set; }

        [XmlIgnore]
        public abstract Uri Thumbnail { get; set; }

        [XmlIgnore]
        public abstract Uri PosterArt { get; set; }

        [XmlIgnore]
        public abstract Uri PublisherLogo { get; set; }

        [XmlIgnore]
        public abstract string PublisherName { get; set; }

        [XmlIgnore]
        public abstract int ReleaseYear { get; set; }

        [XmlIgnore]
        public abstract string Title { get; set; }

        [XmlIgnore]
        public abstract List<CastAndCrewmemberModel> CastAndCrew { get; set; }

        [XmlIgnore]
        public abstract List<CategoryModel> Categories { get; set; }

        [XmlIgnore]
        public abstract string MediaAssetId { get; set; }
    }
}
