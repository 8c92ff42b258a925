/*
 * Extends the catalog contract with duration, video, rating, advertising and pricing members for
 * playable programs.
 */
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class ProgramModel : MediaContentModel
    {
        [XmlIgnore]
        public abstract TimeSpan Duration { get; set; }

        [XmlIgnore]
        public abstract Uri Video { get; set; }

        /// <summary>
        /// This is get-only, so each concrete kind fixes its own category; MovieModel, for example,
        /// returns Movie.
        /// </summary>
        [XmlIgnore]
        public abstract ContentRatingType ContentRatingType { get; }

        [XmlIgnore]
        public abstract int ParentalRating { get; set; }

        [XmlIgnore]
        public abstract int ParentalRatingSystem { get; set; }

        [XmlIgnore]
        public abstract string AdvertisingId { get; set; }

        /// <summary>
        /// Prices use decimal, which keeps amounts such as 1.99 exact instead of rounding them to
        /// binary.
        /// </summary>
        [XmlIgnore]
        public abstract decimal PurchasePrice { get; set; }

        [XmlIgnore]
        public abstract decimal RentalPrice { get; set; }

        [XmlIgnore]
        public abstract PurchasingContentType PurchasingContentType { get; set; }

        [XmlIgnore]
        public abstract ThumbnailData VideoThumbnailData { get; set; }
    }
}
