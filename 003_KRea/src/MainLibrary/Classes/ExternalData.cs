using System.Xml.Serialization;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// The XmlInclude attributes let the serializer read and write the three derived types through
    /// this base type.
    /// </summary>
    [XmlInclude(typeof(ExternalDataPiles))]
    [XmlInclude(typeof(ExternalDataSoils))]
    [XmlInclude(typeof(ExternalDataSteelSections))]
    public abstract class ExternalData : KRea.CommonLibrary.Classes.SerializableDataCenter<ExternalData>
    {
        /// <summary>
        /// constructeur
        /// </summary>
        protected ExternalData() { }
    }
}
