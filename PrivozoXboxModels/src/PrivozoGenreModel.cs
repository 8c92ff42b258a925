/*
 * Abstract genre name, excluded from XML serialization so subclasses define the mapping.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoGenreModel
    {
        [XmlIgnore]
        public abstract string Genre { get; set; }
    }
}
