/*
 * Holds one compared value of a case: its name, reference and current text, an optional numeric
 * error and an OK or NOK status, each mapped to an XML attribute.
 */
using System.Xml.Serialization;
using AutomaticValidation.Entities;

namespace AutomaticValidation.Entites
{
    public class ValueValidation
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("reference")]
        public string Reference { get; set; }

        [XmlAttribute("current")]
        public string Current { get; set; }

        [XmlAttribute("error")]
        public double? Error { get; set; }

        [XmlAttribute("status")]
        public EnumValid Status { get; set; }
    }
}
