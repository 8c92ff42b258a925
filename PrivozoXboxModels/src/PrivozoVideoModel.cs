/*
 * Abstract video rendition: a link, its frame height and width, and bit rate, all hidden from XML
 * and JSON.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoVideoModel
    {
        /// <summary>
        /// A settable text counterpart to the read-only VideoLink Uri.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract string VideoLinkValue { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri VideoLink { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int Height { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract int Width { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int BitRate { get; set; }
    }
}
