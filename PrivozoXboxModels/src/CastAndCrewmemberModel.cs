/*
 * Abstract cast or crew member built on CoreModel. Every property is abstract and hidden from
 * XmlSerializer, so subclasses provide both the storage and the mapping.
 */
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class CastAndCrewmemberModel : CoreModel
    {
        [XmlIgnore]
        public abstract int Id { get; set; }

        [XmlIgnore]
        public abstract string Character { get; set; }

        [XmlIgnore]
        public abstract string Role { get; set; }

        [XmlIgnore]
        public abstract string Name { get; set; }

        [XmlIgnore]
        public abstract Uri Thumbnail { get; set; }
    }

}
