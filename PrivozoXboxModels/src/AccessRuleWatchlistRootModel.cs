/*
 * Binds an XML root element whose access_rules child is read into AccessRuleRootModel; JSON
 * serialization skips that child.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    [XmlRoot(ElementName = "root", Namespace = "")]
    public class AccessRuleWatchlistRootModel
    {
        [XmlElement(ElementName = "access_rules")]
        [JsonIgnore]
        public AccessRuleRootModel AccessRules { get; set; }
    }
}
