/*
 * IP address and country read from JSON; opt-in mode maps only these two marked properties, with
 * the country under key "country".
 */
using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GeoInfoModel
    {
        [JsonProperty(PropertyName = "IP")]
        public string IP { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }
    }
}
