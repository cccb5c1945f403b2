/*
 * Writes a whole report as an XML document: the declaration, a report element with metadata, times
 * and counts as attributes, then one project element per project. Projects delegate to cases and
 * cases to values, so one call on a fresh writer produces the full tree. Times are written as Unix
 * milliseconds rather than XML dates.
 */
using AutomaticValidation.Entities;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Providers.Files
{
    public class ReportValidationSerializer
    {
        public ReportValidation Value { get; set; }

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
            // WriteStartDocument emits the XML declaration, so this serializer must be the first
            // to use the writer.
            writer.WriteStartDocument();
            writer.WriteStartElement("report");
            writer.WriteAttributeString("softwareName", Value.SoftwareName);
            writer.WriteAttributeString("softwareVersion", Value.Version);
            writer.WriteAttributeString("kernelHash", Value.KernelHash);
            writer.WriteAttributeString("pathToValidate", Value.PathToValidate);
            // StartDate has UTC kind, so the offset is zero; one second after the Unix epoch is
            // written as 1000.
            writer.WriteAttributeString("startTime", new DateTimeOffset(Value.StartDate).ToUnixTimeMilliseconds().ToString());
            // EndDate is converted according to its Kind, so an Unspecified or Local value is read
            // as local time.
            writer.WriteAttributeString("stopTime", new DateTimeOffset(Value.EndDate).ToUnixTimeMilliseconds().ToString());
            writer.WriteAttributeString("projectCount", Value.ProjectCount.ToString());
            writer.WriteAttributeString("caseCount", Value.CaseCount.ToString());
            // Each count walks the whole project tree again when it is read.
            writer.WriteAttributeString("anomalyCount", Value.AnomalyCount.ToString());

            ProjectValidationSerializer serializer = new ProjectValidationSerializer();
            foreach (ProjectValidation projectValidation in Value.Projects)
            {
                serializer.Value = projectValidation;
                serializer.WriteXml(writer);
            }

            writer.WriteEndElement();
            // WriteEndDocument closes any element still open and completes the document.
            writer.WriteEndDocument();
        }
    }
}
