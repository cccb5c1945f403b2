/*
 * Reads and writes script lines for a 3D anchor action (ActionTirantScelle3D), and for a group of
 * such actions, by mapping whitespace-separated words to and from the action's values by position.
 * The decode methods fill the action from the current line, starting after a word offset, and they
 * treat the trailing words as optional by checking Words.Count before each read. The encode
 * methods append the same words in the same order, so a line they write can be decoded back. The
 * group codec reuses the single-action codec once for each member action.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using System.Collections.Generic;
using System.Text;
using KRea.Files.V5ScriptCodec.Actions;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class TirantScelle3DCodec : DeactivatableActionCodec<ActionTirantScelle3D>
    {
        /// <summary>
        /// Word layouts for an activation line and a modification line; the bracketed groups are
        /// the trailing optional words that the decoders read only when Words.Count shows they are
        /// present.
        /// </summary>
        protected override string actionProperties => "Cote Z X Y K P α β [ModifElasto Fmax]";
        protected override string modificationProperties => "K [ModifP P] [ModifElasto Fmax]";

        public TirantScelle3DCodec()
        {
            instruction = CodecUtility.AnchorInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionTirantScelle3D action, int wordOffset)
        {
            // Activation values start two words past the offset: the side code, then the node's
            // level and X/Y, stiffness, prestress and the two angles, eight words in all before
            // any optional words.
            int readIndex = 2 + wordOffset;
            action.CoteApplication = (EnumCoteParoi)state.CurrentLine.GetWordInt(readIndex++);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Noeud.LevelPoint);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Noeud.GlobalX);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Noeud.GlobalY);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Raideur);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Precontrainte);
            state.CurrentLine.WordDoubleToData(readIndex++, action.Angle);
            state.CurrentLine.WordDoubleToData(readIndex++, action.InclinaisonTirantPlanVertical);
            // The elastoplastic flag is optional; when the line stops here, OptionElastoplastique
            // keeps whatever value the action already had, and EffortMaximal is read only when the
            // flag is true and one more word exists.
            if (state.CurrentLine.Words.Count > readIndex)
            {
                action.OptionElastoplastique = state.CurrentLine.GetWordBool(readIndex++);
                if (action.OptionElastoplastique)
                {
                    if (state.CurrentLine.Words.Count > readIndex) state.CurrentLine.WordDoubleToData(readIndex++, action.EffortMaximal);
                }
            }
            // An activation line always carries a prestress value, so the prestress is marked as
            // set no matter what was read.
            action.ChangePrecontrainte = true;
        }
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionTirantScelle3D action, int wordOffset)
        {
            // A modification line holds no geometry, so the node, side and angles are copied from
            // the original action when both the target and the original are linked; otherwise
            // those values stay as they are.
            if (action.ActionCible != null && action.ActionOriginelle != null)
            {
                ActionTirantScelle3D action2 = (ActionTirantScelle3D)action.ActionOriginelle;
                action.Noeud.CopyFrom(action2.Noeud);
                action.CoteApplication = action2.CoteApplication;
                action.Angle.CopyFrom(action2.Angle);
                action.InclinaisonTirantPlanVertical.CopyFrom(action2.InclinaisonTirantPlanVertical);
            }
            // Modification words start one position later than activation words (3 instead of 2
            // past the offset).
            int readIndex = 3 + wordOffset;
            state.CurrentLine.WordDoubleToData(readIndex++, action.Raideur);
            // Optional prestress group: a flag, followed by a value only when the flag is 1. A 0
            // flag clears ChangePrecontrainte and means no prestress word follows.
            if (state.CurrentLine.Words.Count > readIndex)
            {
                bool b = state.CurrentLine.GetWordBool(readIndex++);
                action.ChangePrecontrainte = b;
                if (b && state.CurrentLine.Words.Count > readIndex) state.CurrentLine.WordDoubleToData(readIndex++, action.Precontrainte);
            }
            // The optional elastoplastic group comes after the prestress group, so it can only be
            // reached when a prestress flag is present, even if that flag is 0.
            if (state.CurrentLine.Words.Count > readIndex)
            {
                bool b = state.CurrentLine.GetWordBool(readIndex++);
                action.OptionElastoplastique = b;
                if (b)
                {
                    if (state.CurrentLine.Words.Count > readIndex) state.CurrentLine.WordDoubleToData(readIndex++, action.EffortMaximal);
                }
            }
        }
        protected override void EncodeActivationProperties(StringBuilder line, ActionTirantScelle3D action)
        {
            line.Append($" {(int)action.CoteApplication}");
            line.Append($" {action.Noeud.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            line.Append($" {action.InclinaisonTirantPlanVertical.ToStringExportsCalcul()}");
            if (action.OptionElastoplastique)
            {
                line.Append($" {action.OptionElastoplastique.ToIntString()}");
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }
        protected override void EncodeModificationProperties(StringBuilder line, ActionTirantScelle3D action)
        {
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            // Because words are read by position, the prestress flag is written as 0 with no value
            // when only the elastoplastic option is on. Example: Raideur 5000, no prestress
            // change, Fmax 200 gives " 5000 0 1 200", and the decoder reads 0, skips the prestress
            // value and then reads the elastoplastic pair.
            if (action.ChangePrecontrainte)
            {
                line.Append($" {action.ChangePrecontrainte.ToIntString()}");
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            }
            else if (action.OptionElastoplastique)
            {
                line.Append($" {action.ChangePrecontrainte.ToIntString()}");
            }
            if (action.OptionElastoplastique)
            {
                line.Append($" {action.OptionElastoplastique.ToIntString()}");
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override ActionTirantScelle3D GetNewAction(Phase parentPhase)
        {
            return new ActionTirantScelle3D(parentPhase);
        }
    }

    public class TirantScelle3DMultipleCodec : IV5ScriptCodec
    {
        private TirantScelle3DCodec _tirantScelle3DCodec = new();

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            _tirantScelle3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            List<string> lines = [];
            TirantScelle3DMultiple tirantScelle3DMultiple = (TirantScelle3DMultiple)state.GetCurrentAction(project);
            int initialActionIndex = state.CurrentActionIndex;
            Phase phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);

            // Each member action is added to the end of the phase for a short time, and the
            // state's current index is pointed at it, so the single-action codec encodes that
            // member while it reads from the state. The member is then removed so the phase's
            // action list ends as it began.
            foreach (ActionDesactivable action in tirantScelle3DMultiple.GetActions())
            {
                phase.Actions.Add(action);
                state.CurrentActionIndex = phase.Actions.Count - 1;
                lines.AddRange(_tirantScelle3DCodec.Encode(state, project));
                phase.Actions.RemoveAt(phase.Actions.Count - 1);
            }

            // Restores the index that was current before the loop, since the loop moved it for
            // each member.
            state.CurrentActionIndex = initialActionIndex;

            return lines;
        }
    }
}
