/*
 * Holds a βd coefficient for one phase and derives a modified wall stiffness from it. The
 * constructor links the action to its phase, sets its type and takes the first entry of
 * Configuration.BetaDValues as the default coefficient. CheckIntegrity reports an error when the
 * project's screen properties do not enable the βd modification, and checks the coefficient's
 * format. GetStringToPrint produces two localized lines, a title and then the coefficient with its
 * unit. getNewRaideur scales the first section's EI by βd.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de modification du facteur βd
    /// </summary>
    /// <remarks>hérite de la classe abstraite Action</remarks>
    public class ActionModificationFacteurBetaD : KReaAction
    {
        #region Propriétés

        /// <summary>
        /// Unitless coefficient named "βd", created by the phase constructor; its value is the
        /// factor applied by getNewRaideur.
        /// </summary>
        public Data CoefficientBetaD { get; set; }

        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // Passes this class as the type argument to GetNumeroActionInPhasage. XmlIgnore
                // keeps the number out of the saved file, so it is worked out again on each read.
                return GetNumeroActionInPhasage<ActionModificationFacteurBetaD>();
            }
        }

        #endregion

        #region Constructeurs

        //Pour serialization
        public ActionModificationFacteurBetaD() { }

        /// <summary>
        /// The parameterless constructor above leaves ParentPhase, TypeAction and CoefficientBetaD
        /// unset; only this one fills them.
        /// </summary>
        public ActionModificationFacteurBetaD(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ModificationFacteurBetaD;
            CoefficientBetaD = new Data("βd", EnumDataType.SansUnite, false);
            // Guards against an empty configuration array. With no entries, the coefficient keeps
            // whatever value the Data constructor gave it.
            if (Configuration.BetaDValues.Length > 0)
                CoefficientBetaD.Value = Configuration.BetaDValues[0];
        }

        #endregion

        #region Méthodes

        public override bool CheckIntegrity()
        {
            // Clearing first means HasError reflects only this pass, not errors left by an earlier
            // check.
            ErrorMessages.Clear();

            // Walks ParentPhase up to the project's screen properties, so ParentPhase must already
            // be assigned or this throws a NullReferenceException.
            if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.AppliquerModificationFacteurBetaD)
            {
                // The error has no Data target because it concerns the whole action. The format
                // check below still runs, so both kinds of error can be reported together.
                AddError(null, "ModificationFacteurBetaDPanel.TypeIncompatible");
            }

            // Format errors go into ErrorMessages. A checked value that is not null or void is
            // written back into the coefficient.
            Data tempoCoefBetaD = Tools.CheckDataFormat(CoefficientBetaD, ErrorMessages);
            if (!Data.IsNullOrVoid(tempoCoefBetaD))
                CoefficientBetaD.CopyFrom(tempoCoefBetaD);

            return !HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> result = new List<string>();
            result.Add(string.Format("{0} ", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name), LocalizedGroup.Controls]));
            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.CoefficientBetaD", GetType().Name), LocalizedGroup.Controls], CoefficientBetaD.DisplayUnitAndValue));
            return result;
        }

        /// <summary>
        /// Méthode qui retourne la nouvelle valeur de raideur après la modification du facteur Beta D
        /// </summary>
        /// <returns>Nouvelle raideur</returns>
        public Data getNewRaideur()
        {
            // EI = round(EI of Sections[0] × βd). For example, 12345 × 0.7 = 8641.5, which
            // Math.Round (to even) turns into 8642. Only the first section is used, so the project
            // must have at least one section.
            Data newRaideur = new Data("EI", EnumDataType.ProduitInertie, true);
            newRaideur.Value = System.Math.Round(ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.Sections[0].ProduitInertieSection.Value * CoefficientBetaD.Value);

            return newRaideur;
        }

        public override string GetLocalizedActionName()
        {
            // Name taken from the Enumerations group of the localizer, under the combo key for
            // this action type.
            return Project.Localizer["EnumComboActionsStructureEcran.ModificationFacteurBetaD", LocalizedGroup.Enumerations];
        }

        #endregion
    }
}
