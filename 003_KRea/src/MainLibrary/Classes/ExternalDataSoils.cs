using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
    /// <summary>
    /// Library of user soils kept in Soils.xml; names are unique, matched by ordinal
    /// (case-sensitive) comparison.
    /// </summary>
    public class ExternalDataSoils : ExternalData
    {
        #region Propriétés

        /// <summary>
        /// Liste des sols contenus dans la classe de sols externes au projet
        /// </summary>
        public List<Soil> Sols { get; set; }

        [XmlIgnore]
        public static ExternalDataSoils Instance { get; set; }

        /// <summary>
        /// Indexeur des sols externes à partir de leur nom
        /// </summary>
        private Soil this[string name]
        {
            get
            {
                // Returns null when no soil has exactly this name.
                return Sols.Find(new Predicate<Soil>(soil => string.CompareOrdinal(soil.Nom, name) == 0));
            }
        }

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public ExternalDataSoils()
        {
            Sols = new List<Soil>();
        }

        #endregion

        #region Méthodes

        #region Mise à jour du fichier xml

        /// <summary>
        /// Sauvegarde la liste des solsexternes dans le fichier Soils.xml
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            return Save(Configuration.GetConfigurationFilePath("Soils.xml"));
        }

        protected override bool Save(string iStrFilePath)
        {
            bool result = SaveToFile(iStrFilePath);
            if (result)
                Logger.Instance.Log(Logger.Level.INFO, "Sauvegarde des sols avec succès : " + iStrFilePath);
            else
                Logger.Instance.Log(Logger.Level.WARNING, "Echec de la sauvegarde des sols : " + iStrFilePath);
            return result;
        }

        /// <summary>
        /// Exporte un sol dans les sols externes, après avoir vérifié qu'il n'y était pas déjà présent
        /// </summary>
        /// <param name="solAExporter">Le sol à exporter</param>
        /// <returns>Message d'erreur à afficher ou string.Empty s'il n'y en a pas</returns>
        public string ExportSoil(Soil solAExporter)
        {
            Soil sol = this[solAExporter.Nom];
            // Un sol de ce nom existe déjà, il ne peut pas être exporté
            if (sol != null)
            {
                // Returns a localisation key rather than a message text; the caller translates it.
                return "CommonMessages.ErrorExportSolBDD_NameExists";
            }
            else
            {
                Soil solToExport = new Soil();
                solToExport.CopyFrom(solAExporter, true, true);
                // Void increments are set to 0 before storing so that the saved soil always has
                // numeric increments.
                if (solToExport.IncrementCohesion.IsVoid)
                    solToExport.IncrementCohesion.Value = 0;
                if (solToExport.IncrementCoefficientReactionHorizontalProf.IsVoid)
                    solToExport.IncrementCoefficientReactionHorizontalProf.Value = 0;

                // The soil is added to the static Instance, not to this object. If the save fails
                // it stays in memory even though the error key is returned.
                Instance.Sols.Add(solToExport);
                if (Instance.Save())
                    return string.Empty;
                else
                    return "CommonMessages.ErrorExportSolBDD";
            }
        }
        #endregion

        #endregion
    }
}
