/*
 * Rule exception read from XML, made of a match attribute and a list of condition elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public class RuleExceptionModel
    {
        [XmlAttribute(AttributeName = "match")]
        public string MatchValue { get; set; }

        [XmlIgnore]
        public MatchType Match
        {
            get
            {
                // Parses case-insensitively, so "any" gives Any. Null, empty or unknown text such
                // as "some" throws and falls back to None, while numeric text such as "2" parses
                // as Any.
                try
                {
                    return (MatchType)Enum.Parse(typeof (MatchType), MatchValue, true);
                }
                catch (Exception)
                {
                    return MatchType.None;
                }
            }
        }

        [XmlElement(ElementName="condition")]
        public List<ConditionModel> Conditions { get; set; }
    }
}
