/*
 * Converts a 3D raft action to and from one line of the script. Activation lines give the base
 * level, thickness, E, v, w and boundary condition, and on projects with 3D thermal effects,
 * temperature and thermal coefficient. Modification lines give E, T when thermal, and w. The
 * thermal switch is read through the action's parent phase chain, and the decoders read each word
 * at a fixed position after the word offset.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.V5ScriptCodec.Helpers;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class Radier3DCodec : DeactivatableActionCodec<ActionRadier3D>
    {
        protected override string actionProperties => "Zbase h E v w ConditionBord [T ?]";

        protected override string modificationProperties => "E [T] w";

        public Radier3DCodec()
        {
            instruction = CodecUtility.RadierInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// With offset 0: Zbase at 2, h at 3, E at 4, v at 5, w at 6 and the boundary condition at
        /// 7. On thermal projects, T at 8 and the coefficient at 9 are read only when the line
        /// reaches them.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionRadier3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsSurfacique);
            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(7 + wordOffset);
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermal && state.CurrentLine.Words.Count > 8 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(8 + wordOffset, action.Temperature);
                if (state.CurrentLine.Words.Count > 9 + wordOffset)
                    state.CurrentLine.WordDoubleToData(9 + wordOffset, action.CoefficientDilatationThermique);
            }
            // No openings are written to or read from the line, so a decoded raft starts with an
            // empty opening list and its flag cleared.
            action.Tremies.Clear();
            action.ContientTremis = false;
        }

        /// <summary>
        /// E is at 3 + offset. The next index moves past T only when T is actually read. For a
        /// thermal line with offset 0, T is at 4 and w at 5. Without thermal effects, w is at 4. A
        /// missing word leaves its field unchanged.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionRadier3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            var wordIndex = 4 + wordOffset;
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermal && state.CurrentLine.Words.Count > wordIndex)
            {
                state.CurrentLine.WordDoubleToData(wordIndex, action.Temperature);
                wordIndex++;
            }
            if (state.CurrentLine.Words.Count > wordIndex)
            {
                state.CurrentLine.WordDoubleToData(wordIndex, action.PoidsSurfacique);
            }
        }

        /// <summary>
        /// Emits fields in decoder order. The enum is written as an integer, and both thermal words
        /// are written together on thermal projects.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionRadier3D action)
        {
            line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
            line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
            line.Append($" {(int)action.ConditionBord}");
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermal)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermique.ToStringExportsCalcul()}");
            }
        }
        /// <summary>
        /// Same order as the modification decoder: E, then T when thermal, then w.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionRadier3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermal)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Binds the new action to its phase, which the thermal lookup goes through.
        /// </summary>
        protected override ActionRadier3D GetNewAction(KReaBusinessLibrary.Phase parentPhase)
        {
            return new ActionRadier3D(parentPhase);
        }
    }
}
