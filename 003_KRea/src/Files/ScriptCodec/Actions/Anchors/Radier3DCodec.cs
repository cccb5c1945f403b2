/*
 * Converts raft actions to and from script words. Activation lines hold base level, thickness, E,
 * Poisson's ratio, surface weight, boundary condition and, when the project's 3D thermal option is
 * on, temperature and thermal coefficient. Modification lines hold E, a temperature only under
 * that option, and then the surface weight, so the weight's position moves with the project
 * setting. Encoder and decoder read the option at call time and follow the same word order.
 * Decoding an activation also empties the openings list and clears its flag.
 */
using KReaBusinessLibrary;
using System.Text;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class Radier3DCodec : DeactivatableActionCodec<ActionRadier3D>
    {
        protected override string ActionProperties => "Zbase h E v w ConditionBord [T ?]";

        protected override string ModificationProperties => "E [T] w";

        public Radier3DCodec()
        {
            instruction = CodecUtility.RadierInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionRadier3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsSurfacique);

            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(7 + wordOffset);
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D && state.CurrentLine.Words.Count > 8 + wordOffset)
            {
                // With wordOffset 0, the temperature is word 8 and the optional coefficient is
                // word 9. When the option is off, any such words are ignored.
                state.CurrentLine.WordDoubleToData(8 + wordOffset, action.Temperature);
                if (state.CurrentLine.Words.Count > 9 + wordOffset)
                {
                    state.CurrentLine.WordDoubleToData(9 + wordOffset, action.CoefficientDilatationThermique);
                }
            }

            // Légacy : on ne gère plus les trémies depuis la v5.5
            action.Tremies.Clear();
            action.ContientTremis = false;
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionRadier3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            // currentIndex tracks the next unread word. With the option on and offset 0, the words
            // are E at 3, temperature at 4 and weight at 5; with the option off, the weight is at
            // 4.
            int currentIndex = 4 + wordOffset;

            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D && state.CurrentLine.Words.Count > currentIndex)
            {
                state.CurrentLine.WordDoubleToData(currentIndex, action.Temperature);
                currentIndex++;
            }

            // The weight is optional; without it, PoidsSurfacique keeps its existing value.
            if (state.CurrentLine.Words.Count > currentIndex)
            {
                state.CurrentLine.WordDoubleToData(currentIndex, action.PoidsSurfacique);
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionRadier3D action)
        {
            line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
            line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
            line.Append($" {(int)action.ConditionBord}");
            bool thermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermique.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionRadier3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            bool thermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }

            // The weight is written after the optional temperature so that it lands where the
            // decoder's currentIndex looks for it.
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
        }

        protected override ActionRadier3D GetNewAction(Phase parentPhase)
        {
            return new ActionRadier3D(parentPhase);
        }
    }
}
