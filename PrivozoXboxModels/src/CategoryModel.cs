/*
 * Abstract category whose name is left to subclasses and hidden from XmlSerializer.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class CategoryModel : CoreModel
    {
        [XmlIgnore]
        public abstract string Name { get; set; }
    }
}
