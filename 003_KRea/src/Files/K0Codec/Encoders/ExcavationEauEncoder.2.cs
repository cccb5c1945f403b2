/*
 * Turns an excavation-with-water action into one space-separated record for the phased stage, and
 * returns nothing when called before phasing. Along the way it adds the excavation level, plus the
 * slope head level when a slope/berm option is active, to the screen's characteristic levels in
 * the SoilManager. It then updates the current soil levels through K0Utilities.TraiteNiveauSol.
 * Without the option, the method code comes from the project options and the slope fields are
 * written as zeros; with it, the code and geometry come from the option itself.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Provides functionality to encode an <see cref="ActionExcavationEau"/> object into a specific string format
    /// for use in pit water-related analysis or configuration.
    /// </summary>
    internal class ExcavationEauEncoder : IK0Encoder
    {
        /// <summary>
        /// Encodes an ActionExcavationEau object into a list of strings, which describes a water pit
        /// </summary>
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Before phasing, no record is produced and no soil level is touched.
            if (avantPhasage) return [];
            //NE167  NumEcran TypeSurcharge(1:Gauche 2:Droite) P0- Angle(deg) TypeTalusTermeGauche (1/2/3) TypeTalusTermeDroite(4,5,6) ZgTerm ZdTerm XgBasTalus XdBasTalus [Si Risberme : PZi XgBasRisberme XdBasRisberme] NbSeuil DPSeuil FacteurDarcy
            string str = string.Empty;

            // The cast throws if the action is not an ActionExcavationEau, so callers must
            // dispatch by action type.
            ActionExcavationEau ae = (ActionExcavationEau)action;
            // The excavation level is recorded in both branches, before the branch-specific
            // levels.
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(ae.NiveauExcavation));

            if (!ae.optionTalusRisberme.IsActif)
            {
                // Codes are 1 for equivalent surcharges, 2 for simplified, 3 for plane rupture and
                // 4 for arc rupture; any unmatched value falls back to "1".
                string codeCalcul = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeTalusRisberme switch
                {
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee => "2",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc => "4",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan => "3",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes => "1",
                    _ => "1"
                };

                // This gives twelve fields: screen, side (1 left, 2 right), level, then "0 0" for
                // no slope, the method code, four zero geometry values and two fixed zeros.
                // Example: screen 3, right side, simplified method gives "3 2 <level> 0 0 2 0 0 0
                // 0 0 0".
                str = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} 0 0",
                                     indiceEcran,
                                     ae.CoteApplication == Actions.EnumCoteParoi.Gauche ? 1 : 2,
                                     ae.NiveauExcavation.ToStringExportsCalcul(),
                                     "0",
                                     "0",
                                     codeCalcul,
                                     "0",
                                     "0",
                                     "0",
                                     "0");

                // Top and base are both the excavation level with type AUCUN, so the soil is cut
                // flat at that level.
                K0Utilities.TraiteNiveauSol(indiceEcran, action.CoteApplication, ae.NiveauExcavation, ae.NiveauExcavation, OptionTalusRisberme.EnumTalusRisberme.AUCUN, soilManager.NiveauxSolEncours);
            }
            else
            {
                // The slope head level joins the characteristic levels next to the excavation
                // level.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(ae.optionTalusRisberme.zTete));
                // The method is resolved by the option for this action rather than read from the
                // project options.
                string code = ae.optionTalusRisberme.GetMethodeTalusRisberme(ae) switch
                {
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee => "2",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc => "4",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan => "3",
                    Actions.OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes => "1",
                    _ => "1"
                };
                // Field four is "1" for a slope (Talus) and "2" for any other type. Field five is
                // fixed to "1". The geometry fields carry the head level, head distance, base
                // distance and multiplier.
                str = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} 0 0",
                                     indiceEcran,
                                     ae.CoteApplication == Actions.EnumCoteParoi.Gauche ? 1 : 2,
                                     ae.NiveauExcavation.ToStringExportsCalcul(),
                                     ae.optionTalusRisberme.TypeTalusRisberme == Actions.OptionTalusRisberme.EnumTalusRisberme.Talus ? "1" : "2",
                                     "1",
                                     code,
                                     ae.optionTalusRisberme.zTete.ToStringExportsCalcul(),
                                     ae.optionTalusRisberme.aDistanceTete.ToStringExportsCalcul(),
                                     ae.optionTalusRisberme.bDistanceBase.ToStringExportsCalcul(),
                                     ae.optionTalusRisberme.aeCoefMultiplicateur.ToStringExportsCalcul());

                // The soil profile follows the slope, from zTete at the head down to zBase.
                K0Utilities.TraiteNiveauSol(indiceEcran, action.CoteApplication, ae.optionTalusRisberme.zTete, ae.optionTalusRisberme.zBase, ae.optionTalusRisberme.TypeTalusRisberme, soilManager.NiveauxSolEncours);
            }

            // A single-element array is returned whichever branch ran.
            return new string[] { str };
        }
    }
}
