/*
 * Decodes and encodes an action that can be activated, deactivated or modified and that, when
 * activated, applies to one side of a wall. The line starts with an optional wall number and the
 * mode. Activation adds the side, an optional quoted name and the activation properties.
 * Deactivation and modification give the number of an existing action, and modification adds its
 * properties after that number. Subclasses supply the action object and the property words. The
 * action enters the phase only once all reading has succeeded, and Encode writes the same words in
 * the same order.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Localization;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions
{

    public abstract class SideDeactivatableActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
    {
        #region Abstract Methods and Properties
        protected abstract T GetNewAction(Phase parentPhase);
        protected abstract string ModificationProperties { get; }
        protected abstract void EncodeModificationProperties(StringBuilder line, T action);
        protected abstract void EncodeActivationProperties(StringBuilder line, T action);

        protected abstract void DecodeActivationProperties(IV5ScriptDecoderState state, T action, int wordOffset);
        protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action, int wordOffset);
        #endregion

        #region Decode
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            // mask is the expected syntax reported on failure, narrowed as the mode becomes known.
            string mask = instruction + " " + Project.Localizer["MainForm.Control.gbxEcran"] + " mode ...";
            CheckDecodeIntegrity(state);
            try
            {
                int wall = 1;
                int wordOffset = 0;
                // With more than one 2D wall, word 1 is the wall number and every later index
                // shifts by one.
                if (state.WallCount2D > 1)
                {
                    wall = state.CurrentLine.GetWordWallNumber(1);
                    wordOffset = 1;
                }
                mask = instruction + " " + (state.WallCount2D > 1 ? Project.Localizer["MainForm.Control.gbxEcran"] + " " : " ") + "mode ...";
                Phase phase = state.GetCurrentPhaseForWall(project, wall);

                var actionToAdd = GetNewAction(phase);
                // The mode is word 1+wordOffset; the masks show 0 for activation, 1 for
                // deactivation and 2 for modification.
                actionToAdd.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1 + wordOffset);
                if (actionToAdd.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    mask = $"{instruction} {(state.WallCount2D > 1 ? Project.Localizer["MainForm.Control.gbxEcran"] + " " : " ")} 0 {Project.Localizer["RedefinitionCouchesSolsPanel.Control.lblCoteCouche"]} [{Project.Localizer["CodecParsingError.Name", LocalizedGroup.Messages]}] {ActionProperties}";
                    // The side is word 2+wordOffset but is not added to wordOffset, so activation
                    // decoders must skip it themselves.
                    actionToAdd.CoteApplication = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(2 + wordOffset);
                    // A new action takes one side: both sides is refused. KeyNotFoundException sends
                    // it to the generic catch, which reports the activation mask.
                    if (actionToAdd.CoteApplication == EnumCoteParoi.GaucheEtDroite)
                    {
                        throw new KeyNotFoundException();
                    }
                    // An optional quoted name follows the side. Example: with one wall, line
                    // `instr 0 1 "A" ...` puts the mode at word 1, the side at 2 and the name at
                    // 3, and DecodeActivationProperties gets wordOffset 1.
                    if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[3 + wordOffset], CodecUtility.StringRegex))
                    {
                        actionToAdd.UserDefinedName = state.CurrentLine.GetWordStringContent(3 + wordOffset);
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
                        mask = $"{instruction} {(state.WallCount2D > 1 ? Project.Localizer["MainForm.Control.gbxEcran"] + " " : " ")} 2 Num {ModificationProperties}";
                    }
                    else
                    {
                        mask = instruction + " " + (state.WallCount2D > 1 ? Project.Localizer["MainForm.Control.gbxEcran"] + " " : " ") + " 1 Num";
                    }
                    // The target is found by NumeroAction from word 2+wordOffset; no match raises
                    // a parsing error with the mode's mask directly.
                    var actions = actionToAdd.GetDesactivableActions();
                    actionToAdd.ActionCible = actions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2 + wordOffset))!;
                    if (actionToAdd.ActionCible == null)
                    {
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), mask);               }
                    if (actionToAdd.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        DecodeModificationtionProperties(state, actionToAdd, wordOffset);
                    }
                }
                // Added last, so a failed line leaves the phase unchanged.
                phase.Actions.Add(actionToAdd);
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
                // The side is written only for activation and before the name, the order in which
                // Decode reads them.
                line.Append($" {(int)action.CoteApplication}");
                if (!string.IsNullOrEmpty(action.UserDefinedName))
                {
                    line.Append($" \"{action.UserDefinedName}\"");
                }
                EncodeActivationProperties(line, action);
            }
            else
            {
                // Deactivation and modification write the NumeroAction of ActionOriginelle as the
                // target number.
                line.Append($" {action.ActionOriginelle.NumeroAction}");
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    EncodeModificationProperties(line, action);
                }
                
            }
            result.Add(line.ToString());
            return result;
        }
        #endregion
    }
}
