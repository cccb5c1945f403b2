/*
 * Holds the envelope of ELU results: a minimum and a maximum, across all result rows, for bending
 * moment, shear force, vault force, normal force and differential pressure. The constructor gives
 * each envelope value a symbol and a data type. UpdateMinMaxValeurCalcul rescans LignesResultats
 * to recompute them and also refreshes the inherited earth-pressure min and max. EstUnDoublon
 * flags rows whose level equals a neighbouring row's level. The XmlInclude attributes let
 * XmlSerializer handle the two derived result types when they are declared as this base class.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Parent de la classe des résultats à l'ELU.
    /// </summary>
    [XmlInclude(typeof(ResultatsELUMEL))]
    [XmlInclude(typeof(ResultatsELUMISS))]
    public abstract class ResultatsELU : Resultats<LigneResultatsELU>
    {
        /// <summary>
        /// Each member has an explicit value, so reordering the members does not change their
        /// numbers.
        /// </summary>
        public enum EnumTypeResultatELU
        {
            MISS = 0,
            MEL = 1,
            NON_CALCULE = 2,
            Global = 3,
            SectionCritique = 4,
            Augmentation = 5
        }

        /// <summary>
        /// ValeurCalcul du moment fléchissant mini à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculMomentFlechissantMin { get; set; }

        /// <summary>
        /// ValeurCalcul du moment fléchissant max à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculMomentFlechissantMax { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort tranchant mini à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortTranchantMin { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort tranchant max à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortTranchantMax { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort de voûte mini à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortDeVouteMin { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort de voûte max à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortDeVouteMax { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort normal mini à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortNormalMin { get; set; }

        /// <summary>
        /// ValeurCalcul de l'effort normal max à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculEffortNormalMax { get; set; }

        /// <summary>
        /// ValeurCalcul de la pression différentielle mini à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculPressionDifferentielleMin { get; set; }

        /// <summary>
        /// ValeurCalcul de la pression différentielle max à tous les niveaux
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data ValeurCalculPressionDifferentielleMax { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        protected ResultatsELU(): base()
        {
            // The min and max of each quantity are built with the same symbol, data type and flag.
            // Differential pressure and vault force use the Pression type with false, moment uses
            // Moment with true, and shear and normal force use Effort with true.
            ValeurCalculPressionDifferentielleMin = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculPressionDifferentielleMin, "Pd,k", EnumDataType.Pression, false);
            ValeurCalculPressionDifferentielleMax = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculPressionDifferentielleMax, "Pd,k", EnumDataType.Pression, false);
            ValeurCalculMomentFlechissantMin = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculMomentFlechissantMin, "M,k", EnumDataType.Moment, true);
            ValeurCalculMomentFlechissantMax = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculMomentFlechissantMax, "M,k", EnumDataType.Moment, true);
            ValeurCalculEffortTranchantMin = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortTranchantMin, "V,k", EnumDataType.Effort, true);
            ValeurCalculEffortTranchantMax = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortTranchantMax, "V,k", EnumDataType.Effort, true);
            ValeurCalculEffortDeVouteMin = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortDeVouteMin, "fV,k", EnumDataType.Pression, false);
            ValeurCalculEffortDeVouteMax = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortDeVouteMax, "fV,k", EnumDataType.Pression, false);
            ValeurCalculEffortNormalMin = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortNormalMin, "fN,k", EnumDataType.Effort, true);
            ValeurCalculEffortNormalMax = KReaBusinessLibrary.ConvertibleData.Data.GetInitializedData(ValeurCalculEffortNormalMax, "fN,k", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Mise à jour des valeurs mini et max pour chaque valeur
        /// </summary>
        public void UpdateMinMaxValeurCalcul()
        {
            // Each minimum starts at Double.MaxValue and each maximum at Double.MinValue (the most
            // negative double), so the first row replaces both. With no rows, these sentinel
            // values stay in place.
            ValeurCalculPressionDifferentielleMin.Value = Double.MaxValue;
            ValeurCalculPressionDifferentielleMax.Value = Double.MinValue;
            ValeurCalculMomentFlechissantMin.Value = Double.MaxValue;
            ValeurCalculMomentFlechissantMax.Value = Double.MinValue;
            ValeurCalculEffortTranchantMin.Value = Double.MaxValue;
            ValeurCalculEffortTranchantMax.Value = Double.MinValue;
            ValeurCalculEffortDeVouteMin.Value = Double.MaxValue;
            ValeurCalculEffortDeVouteMax.Value = Double.MinValue;
            ValeurCalculEffortNormalMin.Value = Double.MaxValue;
            ValeurCalculEffortNormalMax.Value = Double.MinValue;
            // The earth-pressure pair is not declared here and is reset along with the calculated
            // values.
            ValeurCaracteristiquePressionTerreMin.Value = Double.MaxValue;
            ValeurCaracteristiquePressionTerreMax.Value = Double.MinValue;
            
            // Each quantity is compared independently; for example, moments of -3, 5 and 2 give a
            // minimum of -3 and a maximum of 5.
            foreach (LigneResultatsELU ligne in LignesResultats)
            {
                if (ligne.ValeurCalculMomentFlechissant.Value > ValeurCalculMomentFlechissantMax.Value) ValeurCalculMomentFlechissantMax.Value = ligne.ValeurCalculMomentFlechissant.Value;
                if (ligne.ValeurCalculMomentFlechissant.Value < ValeurCalculMomentFlechissantMin.Value) ValeurCalculMomentFlechissantMin.Value = ligne.ValeurCalculMomentFlechissant.Value;
                if (ligne.ValeurCalculEffortTranchant.Value > ValeurCalculEffortTranchantMax.Value) ValeurCalculEffortTranchantMax.Value = ligne.ValeurCalculEffortTranchant.Value;
                if (ligne.ValeurCalculEffortTranchant.Value < ValeurCalculEffortTranchantMin.Value) ValeurCalculEffortTranchantMin.Value = ligne.ValeurCalculEffortTranchant.Value;
                if (ligne.ValeurCalculEffortDeVoute.Value > ValeurCalculEffortDeVouteMax.Value) ValeurCalculEffortDeVouteMax.Value = ligne.ValeurCalculEffortDeVoute.Value;
                if (ligne.ValeurCalculEffortDeVoute.Value < ValeurCalculEffortDeVouteMin.Value) ValeurCalculEffortDeVouteMin.Value = ligne.ValeurCalculEffortDeVoute.Value;
                if (ligne.ValeurCalculEffortNormal.Value > ValeurCalculEffortNormalMax.Value) ValeurCalculEffortNormalMax.Value = ligne.ValeurCalculEffortNormal.Value;
                if (ligne.ValeurCalculEffortNormal.Value < ValeurCalculEffortNormalMin.Value) ValeurCalculEffortNormalMin.Value = ligne.ValeurCalculEffortNormal.Value;
                if (ligne.ValeurCalculPressionDifferentielle.Value > ValeurCalculPressionDifferentielleMax.Value) ValeurCalculPressionDifferentielleMax.Value = ligne.ValeurCalculPressionDifferentielle.Value;
                if (ligne.ValeurCalculPressionDifferentielle .Value < ValeurCalculPressionDifferentielleMin.Value) ValeurCalculPressionDifferentielleMin.Value = ligne.ValeurCalculPressionDifferentielle.Value;
                // The minimum comes from the left horizontal pressure with its sign flipped, and
                // the maximum from the right pressure as it is. For a single row with a left
                // pressure of 4 and a right pressure of 6, this gives a minimum of -4 and a
                // maximum of 6.
                if (-ligne.ValeurCaracteristiquePressionHorizontaleGauche.Value < ValeurCaracteristiquePressionTerreMin.Value) ValeurCaracteristiquePressionTerreMin.Value = -ligne.ValeurCaracteristiquePressionHorizontaleGauche.Value;
                if (ligne.ValeurCaracteristiquePressionHorizontaleDroite.Value > ValeurCaracteristiquePressionTerreMax.Value) ValeurCaracteristiquePressionTerreMax.Value = ligne.ValeurCaracteristiquePressionHorizontaleDroite.Value;
            }
        }

        /// <summary>
        /// Retourne vrai si la ligne indexLigne est un doublon
        /// </summary>
        /// <param name="indexLigne"></param>
        /// <returns></returns>
        public bool EstUnDoublon(int indexLigne)
        {
            Boolean _estUnDoublon = false;

            // Row 0 and negative indexes are never reported as duplicates, even when row 1 has the
            // same level. An index at or beyond Count also returns false.
            if (indexLigne > 0)
            {
                if (indexLigne < LignesResultats.Count)
                {
                    // Levels are compared with exact double equality. For levels 0, -1, -1 and -2,
                    // indexes 1 and 2 are duplicates, while indexes 0 and 3 are not.
                    if(LignesResultats[indexLigne - 1].Niveau.Value == LignesResultats[indexLigne].Niveau.Value)
                    {
                        _estUnDoublon = true;
                    }
                }

                // The next row is checked only when one exists, so the last row is compared with
                // its predecessor alone.
                if (indexLigne < LignesResultats.Count - 1)
                {
                    if (LignesResultats[indexLigne + 1].Niveau.Value == LignesResultats[indexLigne].Niveau.Value)
                    {
                        _estUnDoublon = true;
                    }
                }
            }
                        
            return _estUnDoublon;
        }
    }

    
}
