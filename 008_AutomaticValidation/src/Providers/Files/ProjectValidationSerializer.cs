/*
 * Writes one project as a project element carrying its path and derived status, then delegates
 * each case, in list order, to a single reused case serializer. The element is opened and closed
 * here, so the caller only has to place the writer inside the report element.
 */
using AutomaticValidation.Entities;
using AutomaticValidation.Serialisation;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Providers.Files
{
    public class ProjectValidationSerializer
    {
        public ProjectValidation Value { get; set; }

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
            writer.WriteStartElement("project");
            writer.WriteAttributeString("path", Value.Path);
            // The status is computed from the cases at this moment, so editing cases after writing
            // does not change the output.
            writer.WriteAttributeString("status", Value.Status == EnumValid.Ok ? "OK" : "NOK");

            // The case serializer is reused; setting Value before each WriteXml call selects which
            // case is written.
            CaseValidationSerializer serializer = new CaseValidationSerializer();
            foreach (CaseValidation caseValidation in Value.Cases)
            {
                serializer.Value = caseValidation;
                serializer.WriteXml(writer);
            }

            writer.WriteEndElement();
        }
    }
}
