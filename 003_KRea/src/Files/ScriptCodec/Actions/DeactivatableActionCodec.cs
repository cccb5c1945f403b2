/*
 * Decodes and encodes one script line for an action that can be activated, deactivated or
 * modified, with subclasses supplying the action object and its property words. Decode reads an
 * optional wall number and the mode word. Activation then reads an optional quoted name and the
 * activation properties. Deactivation and modification read the number of an existing action to
 * target, and modification adds its properties. The action is added to the phase only after every
 * step succeeds. Encode writes the same word order back for the action the state currently points
 * at.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions
{

    public abstract class DeactivatableActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
    {
        #region Abstract Methods and Properties
        protected abstract T GetNewAction(Phase parentPhase);
        protected abstract string ModificationProperties { get; }
        protected abstract void EncodeModificationProperties(StringBuilder line, T action);
        protected abstract void EncodeActivationProperties(StringBuilder line, T action);

        /// <summary>
        /// wordOffset is 1 when a wall number was read and grows by 1 when a quoted name was read,
        /// so subclass word indexes stay relative to it.
        /// </summary>
        protected abstract void DecodeActivationProperties(IV5ScriptDecoderState state, T action, int wordOffset);
        protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action, int wordOffset);
        #endregion

        #region Decode
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            // mask is the expected syntax reported on a parse failure. It is refined as decoding
            // advances, so the error matches the branch reached.
            string mask = instruction + " " + CodecUtility.Localize("Wall") + " mode ...";
            CheckDecodeIntegrity(state);
            try
            {
                int wall = 1;
                int wordOffset = 0;
                // With more than one 2D wall, word 1 is the wall number and every later index
                // shifts by one; with a single wall the action goes to wall 1.
                if (state.WallCount2D > 1)
                {
                    wall = state.CurrentLine.GetWordWallNumber(1);
                    wordOffset = 1;
                }
                mask = instruction + " " + (state.WallCount2D > 1 ? CodecUtility.Localize("Wall") + " " : " ") + "mode ...";
                Phase phase = state.GetCurrentPhaseForWall(project, wall);

                var actionToAdd = GetNewAction(phase);
                // The mode is word 1+wordOffset, read as an EnumActiverDesactiver. The masks show
                // 0 for activation, 1 for deactivation and 2 for modification, the same int that
                // Encode writes.
                actionToAdd.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1 + wordOffset);
                if (actionToAdd.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    mask = instruction + " " + (state.WallCount2D > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 0 [Nom] " + ActionProperties;
                    // A new action may carry a quoted name right after the mode. Example: with two
                    // walls, line `instr 2 0 "A" ...` gives wall 2 and wordOffset 1, the name at
                    // word 3, then wordOffset 2 for the activation properties.
                    if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[2 + wordOffset], CodecUtility.StringRegex))
                    {
                        actionToAdd.UserDefinedName = state.CurrentLine.GetWordStringContent(2 + wordOffset);
                        wordOffset++;
                    }
                    else
                    {
                        actionToAdd.UserDefinedName = string.Empty;
                    }
                    DecodeActivationProperties(state, actionToAdd, wordOffset);
                }
                else
                {
                    if (actionToAdd.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        mask = instruction + " " + (state.WallCount2D > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 2 Num " + ModificationProperties;
                    }
                    else
                    {
                        mask = instruction + " " + (state.WallCount2D > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 1 Num";
                    }
                    // Deactivation and modification point at an existing action by its
                    // NumeroAction, read from word 2+wordOffset; no match leaves ActionCible null.
                    var actions = actionToAdd.GetDesactivableActions();

                    actionToAdd.ActionCible = actions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2 + wordOffset))!;
                    if (actionToAdd.ActionCible == null)
                    {
                        // Thrown only to reach the generic catch below, which reports the mask of
                        // the current mode.
                        throw new KeyNotFoundException();
                    }
                    if (actionToAdd.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        DecodeModificationtionProperties(state, actionToAdd, wordOffset);
                    }
                }
                // Added last, so a line that fails anywhere above leaves the phase unchanged.
                phase.Actions.Add(actionToAdd);
            }
            catch (CodecParsingException)
            {
                // Errors that already carry their own mask pass through unchanged; any other
                // failure, such as a bad enum word or a missing word, is wrapped with the current
                // mask.
                throw;
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), mask);
            }
        }
        #endregion

        #region Encode
        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var result = new List<string>();
            // The state selects the action to write, and the cast requires it to be a T.
            var action = (T)state.GetCurrentAction(project);
            StringBuilder line = new StringBuilder();
            line.Append($"    {instruction}");
            if (state.WallCount2D > 1)
            {
                line.Append($" {state.CurrentWall}");
            }
            line.Append($" {(int)action.TypeActivation}");
            if (action.TypeActivation == EnumActiverDesactiver.Activer)
            {
                // The name is written, quoted, only when non-empty, so Decode finds no quoted word
                // and restores an empty name.
                if (!string.IsNullOrEmpty(action.UserDefinedName))
                {
                    line.Append($" \"{action.UserDefinedName}\"");
                }
                EncodeActivationProperties(line, action);
            }
            else
            {
                // Deactivation and modification write the NumeroAction of ActionOriginelle in the
                // word where Decode reads the target number.
                line.Append($" {action.ActionOriginelle.NumeroAction}");
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    EncodeModificationProperties(line, action);
                }

            }
            result.Add(line.ToString());
            // Each call yields exactly one line.
            return result;
        }
        #endregion
    }
}
