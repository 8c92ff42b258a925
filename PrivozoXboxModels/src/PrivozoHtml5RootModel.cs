/*
 * Abstract holder of a read-only video list that is hidden from both XML and JSON serialization.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoHtml5RootModel
    {
        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoVideoModel> Videos { get; }
    }
}
