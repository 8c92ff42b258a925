/*
 * Thumbnail settings read from an XML root element: a URL template and a frequency.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    [XmlRoot(ElementName = "scourthumbnails", Namespace= "http://xboxservices.example/")]
    public class ThumbnailData
    {
        private string _template;

        [XmlAttribute("template")]
        public string Template
        {
            get { return _template; }
            // Turns each * into a {0} placeholder for string.Format, so "img*.jpg" becomes
            // "img{0}.jpg".
            set { _template = value.Replace("*", "{0}"); }
        }

        [XmlAttribute("frequency")]
        public int Frequency { get; set; }
    }
}
