/*
 * Binds an XML condition's scope and value attributes, and exposes the scope text as a parsed
 * ScopeType.
 */
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public class ConditionModel
    {
        [XmlAttribute(AttributeName="scope")]
        public string ScopeTypeValue { get; set; }
        [XmlIgnore]
        public ScopeType ScopeType
        {
            get
            {
                try
                {
                    // The parse ignores letter case; null or unrecognized text makes Enum.Parse
                    // throw, and the catch turns that into ScopeType.None.
                    return (ScopeType)Enum.Parse(typeof(ScopeType), ScopeTypeValue, true);
                }
                catch (Exception)
                {
                    return ScopeType.None;
                }
            }
        }
        [XmlAttribute(AttributeName="value")]
        public string Value { get; set; }
    }
}
