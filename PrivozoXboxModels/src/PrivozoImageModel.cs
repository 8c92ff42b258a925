/*
 * Abstract image description covering address, link, several thumbnail variants, caption text,
 * credit and expiry. Every member is abstract and ignored by both JSON and XML serializers, so
 * each subclass chooses which source fields fill it.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoImageModel
    {
        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Url { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string Title { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Description { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Link { get; set; }

        /// <summary>
        /// Thumbnail and Thumb are separate properties with nothing here tying them together, so
        /// each subclass decides which of them it fills.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Thumbnail { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract Uri Main { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract Uri Thumb { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Caption { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string Credit { get; set; }

        /// <summary>
        /// Non-nullable, so implementations must return some DateTime even when no expiry is known.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract DateTime ExpirationDate { get; set; }
    }
}
