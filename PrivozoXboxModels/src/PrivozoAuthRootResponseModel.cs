using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    /// <summary>
    /// OptIn with no JsonProperty members here, so subclasses must declare what JSON is read.
    /// </summary>
    [JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    public abstract class PrivozoAuthRootResponseModel : CoreModel
    {
        [JsonIgnore]
        public abstract string GetRegCode { get; set; }
    }
}
