/*
 * Writes one case as a case element carrying its name and derived status, followed by one value
 * element per value in list order. The writer must already be inside an open parent element, and
 * the case element is closed before returning so the caller can continue with the next sibling.
 */
using AutomaticValidation.Entites;
using AutomaticValidation.Entities;
using Providers.Files.AutomaticValidation;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace AutomaticValidation.Serialisation
{
    public class CaseValidationSerializer
    {
        public CaseValidation Value { get; set; }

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
            // <case name="NomDuCas" status="NOK">

            writer.WriteStartElement("case");
            writer.WriteAttributeString("name", Value.Name);
            // The derived status is read at write time, so it matches the values written below it.
            writer.WriteAttributeString("status", Value.Status == EnumValid.Ok ? "OK" : "NOK");

            // One value serializer is reused for the whole list, with its Value replaced before
            // each write.
            ValueValidationSerializer serializer = new ValueValidationSerializer();
            foreach (ValueValidation valueValidation in Value.Values)
            {
                serializer.Value = valueValidation;
                serializer.WriteXml(writer);
            }

            writer.WriteEndElement();

            //  </case>
        }
    }
}
