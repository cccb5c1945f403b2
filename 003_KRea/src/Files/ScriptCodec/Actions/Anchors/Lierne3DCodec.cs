/*
 * Converts an ActionLierne3D to and from script words. The activation line holds level, Young's
 * modulus, section, vertical bending inertia and linear weight. Optional horizontal inertia,
 * torsion inertia and Poisson coefficient follow, then temperature and expansion coefficient when
 * the project option UseThermalEffects3D is on. Omitted optional values fall back to the vertical
 * inertia or the constants below, and the encoder drops trailing values equal to those fallbacks
 * so that decoding restores them. Modification lines carry the modulus, linear weight and optional
 * temperature, while geometry is copied from the original action.
 */
using System.Text;
using KRea.Files.ScriptCodec.Actions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class Lierne3DCodec : DeactivatableActionCodec<ActionLierne3D>
    {
        /// <summary>
        /// Poisson coefficient used when the word is absent; the encoder compares against it to
        /// decide whether to write the word.
        /// </summary>
        private const double DefaultCoefficientPoissonValue = 0.2;
        /// <summary>
        /// Expansion coefficient used when no thermal words are read, including when the option is
        /// off.
        /// </summary>
        private const double DefaultCoefficientDilatationThermiqueLineiqueValue = 1e-5;

        /// <summary>
        /// Temperature assigned in the same cases as the default expansion coefficient.
        /// </summary>
        private const double DefaultTemperatureValue = 20;

        protected override string ActionProperties => "Za E S I3 w [I2] [I1] [v] [T α]";

        protected override string ModificationProperties => "E [T] w";


        public Lierne3DCodec()
        {
            instruction = CodecUtility.WallingInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(
            IV5ScriptDecoderState state,
            ActionLierne3D action,
            int wordOffset)
        {
            // Fixed words sit at 2 to 6 plus wordOffset: Za, E, S, I3 and w.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Section);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.InertieFlexionVerticale);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsLineique);
            
            // Thermal effects only in v6.R1+
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // Reserves the last two words for T and α, so the optional inertia words count only
            // beyond them.
            int thermalOffset = useThermalEffects ? 2 : 0;
            int i = 7 + wordOffset;
            
            // With wordOffset 0, thermal effects on and 10 words, I2 is read at 7. Then 10 > 10
            // fails, so torsion copies I3 and ν takes 0.2, and T and α are read at 8 and 9. With 9
            // words, no advanced values are read and T and α sit at 7 and 8.
            if (state.CurrentLine.Words.Count > i + thermalOffset)
            {
                action.ParametresAvances = true;
                state.CurrentLine.WordDoubleToData(i, action.InertieFlexionHorizontale);
                i++;
                if (state.CurrentLine.Words.Count > i + thermalOffset)
                {
                    state.CurrentLine.WordDoubleToData(i, action.InertieTorsion);
                    i++;
                    if (state.CurrentLine.Words.Count > i + thermalOffset)
                    {
                        state.CurrentLine.WordDoubleToData(i, action.CoefficientPoisson);
                        i++;
                    }
                    else
                    {
                        action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
                    }
                }
                else
                {
                    // Missing torsion inertia copies the vertical inertia, the same fallback the
                    // encoder tests against.
                    action.InertieTorsion.Value = action.InertieFlexionVerticale.Value;
                    action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
                }
            }
            else
            {
                // Without advanced words, both other inertias equal the vertical inertia and ν
                // takes its default.
                action.ParametresAvances = false;
                action.InertieFlexionHorizontale.Value = action.InertieFlexionVerticale.Value;
                action.InertieTorsion.Value = action.InertieFlexionVerticale.Value;
                action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
            }
            
            // Only for v6.R1+
            if (useThermalEffects && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.Temperature);
                i++;
                state.CurrentLine.WordDoubleToData(i, action.CoefficientDilatationThermiqueLineique);
            }
            else
            {
                // Reached when the option is off or no word remains for T.
                action.Temperature.Value = DefaultTemperatureValue;
                action.CoefficientDilatationThermiqueLineique.Value = DefaultCoefficientDilatationThermiqueLineiqueValue;
            }
        }
        
        protected override void DecodeModificationtionProperties(
            IV5ScriptDecoderState state,
            ActionLierne3D action,
            int wordOffset)
        {
            // Copy geometric properties from original action
            if (action.ActionCible != null && action.ActionOriginelle != null)
            {
                // The line holds no geometry, so level, section, inertias, ν, ParametresAvances
                // and CoteApplication come from the original. The cast throws InvalidCastException
                // if the original is not an ActionLierne3D.
                ActionLierne3D origine = (ActionLierne3D)action.ActionOriginelle;
                
                action.NiveauApplication.CopyFrom(origine.NiveauApplication);
                action.CoefficientPoisson.CopyFrom(origine.CoefficientPoisson);
                action.Section.CopyFrom(origine.Section);
                action.InertieTorsion.CopyFrom(origine.InertieTorsion);
                action.InertieFlexionHorizontale.CopyFrom(origine.InertieFlexionHorizontale);
                action.InertieFlexionVerticale.CopyFrom(origine.InertieFlexionVerticale);
                action.ParametresAvances = origine.ParametresAvances;
                // Copy CoteApplication (count)
                action.CoteApplication = origine.CoteApplication;
            }
            
            // E is at 3, w at 4 if present, and T at 5 when thermal effects are on; the
            // modification encoder writes them in that order.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PoidsLineique);
            }
            
            // Thermal effects only in v6.R1+
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (useThermalEffects && state.CurrentLine.Words.Count > 5 + wordOffset)
            { 
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Temperature);
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionLierne3D action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.Section.ToStringExportsCalcul()}");
            line.Append($" {action.InertieFlexionVerticale.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
            // Each optional word is written if it or any later one differs from its fallback, so
            // values are dropped only from the end. For example, I2 = I1 = I3 with ν = 0.3 still
            // writes all three words.
            if (action.ParametresAvances)
            {
                if (action.InertieFlexionHorizontale.Value != action.InertieFlexionVerticale.Value || action.InertieTorsion.Value != action.InertieFlexionVerticale.Value || action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
                {
                    line.Append($" {action.InertieFlexionHorizontale.ToStringExportsCalcul()}");
                }
                if (action.InertieTorsion.Value != action.InertieFlexionVerticale.Value || action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
                {
                    line.Append($" {action.InertieTorsion.ToStringExportsCalcul()}");
                }
                if (action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
                {
                    line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
                }
            }
            
            // Thermal effects only in v6.R1+
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }
        }

        /// <summary>
        /// Writes E, w, and T when the option is on, at the positions the modification decoder
        /// reads.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionLierne3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
        }

        protected override ActionLierne3D GetNewAction(Phase parentPhase)
        {
            return new ActionLierne3D(parentPhase);
        }
    }
}
