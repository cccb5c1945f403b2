/*
 * Root of the validation result tree, holding run metadata, start and stop times and the projects,
 * with project, case and anomaly counts recomputed from the tree on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace AutomaticValidation.Entities
{
    [XmlRoot(ElementName = "report")]
    public class ReportValidation
    {
        public ReportValidation()
        {
            // The start time is fixed in UTC at construction and has no setter.
            StartDate = DateTime.UtcNow;
            Projects = new List<ProjectValidation>();
        }

        [XmlAttribute("softwareName")]
        public string SoftwareName { get; set; }

        [XmlAttribute("softwareVersion")]
        public string Version { get; set; }

        [XmlAttribute("kernelHash")]
        public string KernelHash { get; set; }

        [XmlAttribute("pathToValidate")]
        public string PathToValidate { get; set; }

        [XmlAttribute("startTime")]
        public DateTime StartDate { get; }

        [XmlAttribute("stopTime")]
        public DateTime EndDate { get; set; }

        public List<ProjectValidation> Projects { get; }

        [XmlAttribute("projectCount")]
        public int ProjectCount => Projects.Count;

        [XmlAttribute("caseCount")]
        public int CaseCount => Projects.Sum(p => p.Cases.Count);

        /// <summary>
        /// Counts NOK values rather than NOK cases: two cases holding 3 and 1 NOK values give 4.
        /// </summary>
        [XmlAttribute("anomalyCount")]
        public int AnomalyCount => Projects.Sum(p => p.Cases.Sum(c => c.Values.Count(v => v.Status == EnumValid.Nok)));
    }
}
