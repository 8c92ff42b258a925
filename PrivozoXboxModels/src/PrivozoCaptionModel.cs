/*
 * Abstract caption track with language, format and URL. Each property is ignored by both the JSON
 * and XML serializers, so subclasses do the mapping.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace Privozo.Xbox.Models
{
    public abstract class PrivozoCaptionModel
    {
        [JsonIgnore]
        [XmlIgnore]
        public abstract string Language { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string Format { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Url { get; set; }
    }
}
