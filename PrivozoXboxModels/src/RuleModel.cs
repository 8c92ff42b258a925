/*
 * Binds one XML rule element: name and access attributes plus an exceptions child, with access
 * also exposed as a parsed RuleAccessType.
 */
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public class RuleModel
    {
        [XmlAttribute(AttributeName = "name" )]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "access" )]
        public string AccessValue { get; set; }
        [XmlIgnore]
        public RuleAccessType Access
        {
            get
            {
                try
                {
                    // The parse ignores letter case; missing or unrecognized access text throws,
                    // and the catch turns that into RuleAccessType.None.
                    return (RuleAccessType)Enum.Parse(typeof(RuleAccessType), AccessValue, true);
                }
                catch (Exception)
                {
                    return RuleAccessType.None;
                }
            }
        }
        [XmlElement(ElementName = "exceptions")]
        public RuleExceptionModel Exceptions { get; set; }
    }
}
