/*
 * Groups the cases found under one project path and computes the project status from the case
 * statuses each time it is read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace AutomaticValidation.Entities
{
    public class ProjectValidation
    {
        public ProjectValidation()
        {
            Cases = new List<CaseValidation>();
        }

        [XmlAttribute("path")]
        public string Path { get; set; }

        public List<CaseValidation> Cases { get; }

        [XmlAttribute("status")]
        public EnumValid Status
        {
            get
            {
                // A single NOK case makes the project NOK; with no cases All is true, so the
                // project is OK.
                if (Cases.All(c => c.Status == EnumValid.Ok))
                {
                    return EnumValid.Ok;
                }
                return EnumValid.Nok;
            }
        }
    }
}
