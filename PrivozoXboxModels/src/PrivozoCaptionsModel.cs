/*
 * Abstract holder for a list of caption tracks, hidden from both JSON and XML serialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Privozo.Xbox.Models
{
    public abstract class PrivozoCaptionsModel
    {
        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoCaptionModel> Captions { get; set; }
    }
}
