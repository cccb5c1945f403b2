/*
 * Holds the list of catalogue steel sections, reached through the static Instance property, which
 * XML serialization skips. Only the SteelSections list takes part in serialization. Both Save
 * overrides return false without writing anything.
 */
using System.Collections.Generic;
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

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class ExternalDataSteelSections : ExternalData
    {   // n'est pas une classe "serializable", exclue complètement du singleton
        [XmlIgnore]
        public static ExternalDataSteelSections Instance { get; set; }
        // serializable ---------------------------------------
        public List<SteelSection> SteelSections { get; set; }
        #region constructor
        public ExternalDataSteelSections()
        {
            SteelSections = new List<SteelSection>();
        }
        #endregion
        /// <summary>
        /// Returns false at once; the catalogue is never written back, whatever path is given.
        /// </summary>
        public override bool Save()
        {
            return false;
        }
        protected override bool Save(string iStrFilePath)
        {
            return false;
        }
    }
}
