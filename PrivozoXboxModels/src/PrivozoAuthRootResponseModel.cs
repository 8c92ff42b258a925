/*
 * Opt-in JSON with GetRegCode ignored, so this base maps no JSON members at all.
 */
using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class PrivozoAuthRootResponseModel : CoreModel
    {
        [JsonIgnore]
        public abstract string GetRegCode { get; set; }
    }
}
