/*
 * Two-state verdict whose XML names are OK and NOK.
 */
using System.Xml.Serialization;

namespace AutomaticValidation.Entities
{
    public enum EnumValid
    {
        [XmlEnum("NOK")]
        Nok = 0,
        [XmlEnum("OK")]
        Ok = 1
    }
}
