/*
 * Decodes and encodes an action shared by walls 1 and 2. Its script line has no wall number, and
 * the decoded action is added to the current phase of both walls. Decode reads the mode word, then
 * either an optional quoted name and activation properties, or a target action number followed by
 * modification properties in mode Modifier. Encode emits the line only while wall 1 is current, so
 * the shared action is written once even though it sits in two phases.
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

    public abstract class LinkActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
    {
        #region Abstract Methods and Properties
        protected abstract T GetNewAction(Phase parentPhase);
        protected abstract string ModificationProperties { get; }
        protected abstract void EncodeModificationProperties(StringBuilder line, T action);
        protected abstract void EncodeActivationProperties(StringBuilder line, T action);

        protected abstract void DecodeActivationProperties(IV5ScriptDecoderState state, T action, int wordOffset);
        /// <summary>
        /// The modification decoder gets no offset: this branch has no wall word and no name, so
        /// its words sit at fixed positions.
        /// </summary>
        protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action);
        #endregion

        #region Decode
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            // mask is the expected syntax reported on failure, narrowed per mode below.
            string mask = instruction + " mode ...";
            CheckDecodeIntegrity(state);
            try
            {
                mask = instruction + " mode ...";
                // The line has no wall word, so the action is created against wall 1's phase.
                Phase currentphase = state.GetCurrentPhaseForWall(project, 1);

                var actionToAdd = GetNewAction(currentphase);
                // The mode is word 1. A new action may have a quoted name at word 2, which shifts
                // the activation properties one word to the right through wordOffset.
                actionToAdd.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1);
                if (actionToAdd.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    mask = instruction + " 0 [Nom] " + ActionProperties;
                    int wordOffset = 0;
                    if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[2], CodecUtility.StringRegex))
                    {
                        actionToAdd.UserDefinedName = state.CurrentLine.GetWordStringContent(2);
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
                        mask = instruction + " 2 Num " + ModificationProperties;
                    }
                    else
                    {
                        mask = instruction + " 1 Num";
                    }
                    // The target is looked up by NumeroAction from word 2.
                    var actions = actionToAdd.GetDesactivableActions();
                    // The target must exist. A missing number stops decoding with a parsing
                    // error, and the action is not added.
                    actionToAdd.ActionCible = actions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2))!;
                    if (actionToAdd.ActionCible == null)
                    {
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), mask);
                    }
                    if (actionToAdd.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        DecodeModificationtionProperties(state, actionToAdd);
                    }
                }
                // The same instance goes into both walls' phases, once all parsing has succeeded.
                currentphase.Actions.Add(actionToAdd);
                var linkedPhase = state.GetCurrentPhaseForWall(project, 2);
                linkedPhase.Actions.Add(actionToAdd);
            }
            catch (CodecParsingException)
            {
                // Errors that carry their own mask pass through; anything else is wrapped with the
                // current mask.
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
            // Walls other than 1 return an empty list, so the linked action appears only once in
            // the script.
            if (state.CurrentWall == 1)
            {

                var action = (T)state.GetCurrentAction(project);
                StringBuilder line = new StringBuilder();
                line.Append($"    {instruction}");
                line.Append($" {(int)action.TypeActivation}");
                if (action.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    if (!string.IsNullOrEmpty(action.UserDefinedName))
                    {
                        line.Append($" \"{action.UserDefinedName}\"");
                    }
                    EncodeActivationProperties(line, action);
                }
                else
                {
                    // Deactivation and modification write the NumeroAction of ActionOriginelle as
                    // the target number.
                    line.Append($" {action.ActionOriginelle.NumeroAction}");
                    if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        EncodeModificationProperties(line, action);
                    }
                    
                }
                result.Add(line.ToString());

            }
            return result;
        }
        #endregion
    }
}
