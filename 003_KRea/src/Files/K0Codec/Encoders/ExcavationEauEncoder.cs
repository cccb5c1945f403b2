/*
 * Turns an excavation action into the single line that describes it for one wall, but only in the
 * phasing pass; the pre-phasing pass returns an empty list. Each phasing call records the
 * excavation level among the wall's characteristic levels and updates the current soil levels
 * through K0Utilities.TraiteNiveauSol. Without an active talus/risberme option, the line holds the
 * excavation level, zeros for the slope fields and a method code taken from the project options.
 * With the option active, it holds the option's type, a flag 1, the method code the option
 * chooses, and its head level, distances and coefficient.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    class ExcavationEauEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Nothing is recorded in SoilManager before phasing, unlike the strut and slab
            // encoders.
            if(avantPhasage)
            {
                return new List<string>();
            }

            string ligne = string.Empty;

            // The cast throws InvalidCastException for any other action type.
            ActionExcavationEau excavationAction = (ActionExcavationEau)action;

            // The excavation level is recorded in both branches below.
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(excavationAction.NiveauExcavation));

            if (!excavationAction.OptionTalusRisberme.IsActif)
            {
                string? methode;
                // The method code comes from the project-wide options here. Both switches map
                // MethodeSimplifiee to 2, CalculALaRupturePlan to 3, CalculALaRuptureArc to 4, and
                // SurchargesEquivalentes or any other value to 1.
                switch (excavationAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeTalusRisberme)
                {
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee:
                        methode = "2";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc:
                        methode = "4";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan:
                        methode = "3";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes:
                        methode = "1";
                        break;
                    default:
                        methode = "1";
                        break;
                }

                // Fields are: wall, side (1 for left, else 2), excavation level, two zeros, the
                // method code, then six zeros.
                ligne = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}",
                    indiceEcran,
                    excavationAction.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                    excavationAction.NiveauExcavation.ToStringExportsCalcul(),
                    "0",
                    "0",
                    methode,
                    "0",
                    "0",
                    "0",
                    "0",
                    "0",
                    "0");

                // The excavation level is passed as both the head and the base level, with a
                // horizontal profile.
                K0Utilities.TraiteNiveauSol(indiceEcran, excavationAction.CoteApplication, excavationAction.NiveauExcavation, excavationAction.NiveauExcavation, OptionTalusRisberme.EnumTalusRisberme.Horizontal, soilManager.NiveauxSolEncours);
            }
            else
            {
                // The head level is recorded as well, so this branch adds two characteristic
                // levels for the wall.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(excavationAction.OptionTalusRisberme.ZTete));

                string? methode;
                // Here the method is resolved by the action's own option rather than by the
                // project options.
                switch (excavationAction.OptionTalusRisberme.GetMethodeTalusRisberme(excavationAction))
                {
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee:
                        methode = "2";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc:
                        methode = "4";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan:
                        methode = "3";
                        break;
                    case OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes:
                        methode = "1";
                        break;
                    default:
                        methode = "1";
                        break;
                }

                // The fourth field is 1 for a vertical type and 2 otherwise, and the fifth is
                // always 1 in this branch. The last two fields stay 0.
                ligne = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}",
                    indiceEcran,
                    excavationAction.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                    excavationAction.NiveauExcavation.ToStringExportsCalcul(),
                    excavationAction.OptionTalusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Vertical ? "1" : "2" ,
                    "1",
                    methode,
                    excavationAction.OptionTalusRisberme.ZTete.ToStringExportsCalcul(),
                    excavationAction.OptionTalusRisberme.ADistanceTete.ToStringExportsCalcul(),
                    excavationAction.OptionTalusRisberme.BDistanceBase.ToStringExportsCalcul(),
                    excavationAction.OptionTalusRisberme.AeCoefMultiplicateur.ToStringExportsCalcul(),
                    "0",
                    "0");

                // The option's head and base levels and its type replace the excavation level
                // passed in the other branch.
                K0Utilities.TraiteNiveauSol(indiceEcran, excavationAction.CoteApplication, excavationAction.OptionTalusRisberme.ZTete ,excavationAction.OptionTalusRisberme.ZBase ,excavationAction.OptionTalusRisberme.TypeTalusRisberme, soilManager.NiveauxSolEncours);
            }

            // Always exactly one line in the phasing pass.
            return [ligne];
        }
    }
}
