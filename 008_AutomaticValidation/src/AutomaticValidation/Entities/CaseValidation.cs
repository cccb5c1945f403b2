/*
 * Groups the compared values of one named case and derives the case status from them on every
 * read, so the status cannot drift from the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace AutomaticValidation.Entities
{
    public class CaseValidation
    {
        public CaseValidation()
        {
            Values = new List<Entites.ValueValidation>();
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        public List<Entites.ValueValidation> Values { get; }

        [XmlAttribute("status")]
        public EnumValid Status
        {
            get
            {
                // All returns true for an empty list, so a case with no values reports OK.
                if (Values.All(v => v.Status == EnumValid.Ok))
                {
                    return EnumValid.Ok;
                }
                return EnumValid.Nok;
            }
        }
    }
}
