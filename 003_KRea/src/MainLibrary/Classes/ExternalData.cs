/*
 * Abstract base of the external data sets saved through SerializableDataCenter; its serializable
 * subclasses are the piles, soils and steel-section sets.
 */
using System.Xml.Serialization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
using KRea.CommonLibrary.Classes;

namespace KReaBusinessLibrary.Assistants.Paroi
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read these three subclasses where an ExternalData is
    /// declared, so any new subclass must be listed here too.
    /// </summary>
    [XmlInclude(typeof(ExternalDataPiles))]
    [XmlInclude(typeof(ExternalDataSoils))]
    [XmlInclude(typeof(ExternalDataSteelSections))]
    public abstract class ExternalData : SerializableDataCenter<ExternalData>
    {
        /// <summary>
        /// constructeur
        /// </summary>
        protected ExternalData() { }
    }
}
