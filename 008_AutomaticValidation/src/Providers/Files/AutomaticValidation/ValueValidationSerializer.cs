/*
 * Writes one compared value as an empty value element whose five attributes come straight from the
 * entity, with the status mapped to OK or NOK.
 */
using AutomaticValidation.Entites;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Providers.Files.AutomaticValidation
{
    public class ValueValidationSerializer
    {
        public ValueValidation Value { get; set; }

        public void ContinueDeserialization(XElement fromItem)
        {
            throw new NotImplementedException();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("value");
            // Only the name is trimmed, so it must not be null; reference and current are written
            // as stored.
            writer.WriteAttributeString("name", Value.Name.Trim());
            writer.WriteAttributeString("reference", Value.Reference);
            writer.WriteAttributeString("current", Value.Current);
            // A null error formats as an empty string, so the attribute is always present; a set
            // error uses the current culture's number format.
            writer.WriteAttributeString("error", Value.Error.ToString());
            writer.WriteAttributeString("status", Value.Status == global::AutomaticValidation.Entities.EnumValid.Ok ? "OK" : "NOK");
            writer.WriteEndElement();
        }
    }
}
