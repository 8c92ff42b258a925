/*
 * Describes an authentication response in JSON; with opt-in serialization, only members marked
 * JsonProperty are read or written.
 */
using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class PrivozoAuthResponseModel : CoreModel
    {
        [JsonProperty]
        public abstract string status { get; set; }

        [JsonProperty]
        public abstract string code { get; set; }

        [JsonProperty]
        public abstract string message { get; set; }

        [JsonProperty]
        public abstract long userID { get; set; }

        [JsonProperty]
        public abstract string IP { get; set; }

        [JsonProperty]
        public abstract string Country { get; set; }

        [JsonProperty]
        public abstract string userName { get; set; }

        /// <summary>
        /// Reads the JSON key firstTime as text; the bool firstTime below is ignored by JSON, so
        /// any conversion between the two rests with the subclass.
        /// </summary>
        [JsonProperty("firstTime")]
        public abstract string firstTimeValue { get; set; }

        [JsonIgnore]
        public abstract bool firstTime { get; set; }
    }
}
