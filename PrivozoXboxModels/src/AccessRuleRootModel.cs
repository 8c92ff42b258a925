/*
 * Binds an XML access_rules element with no namespace to its repeated rule children; JSON output
 * leaves Rules out.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    [XmlRoot(ElementName="access_rules", Namespace="")]
    public class AccessRuleRootModel
    {
        [XmlElement(ElementName="rule")]
        [JsonIgnore]
        public List<RuleModel> Rules { get; set; }
    }
}
