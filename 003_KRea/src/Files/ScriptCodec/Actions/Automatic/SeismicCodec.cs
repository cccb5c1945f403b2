/*
 * Reads and writes a phase's seismic action, which spans several script lines. The first line
 * holds the accelerations and factors, then optional advanced settings. Each following line whose
 * first word matches CodecUtility.StringRegex fills the next entry of SeismeSoilsData in order.
 * The decoder moves state.CurrentLineIndex forward as it reads soil lines, then steps it back one
 * so the index rests on the last line it consumed. GetNewAction makes the phase dynamic and links
 * it to its last parent phase before the existing seismic action is returned and updated.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;
using System.Collections.Generic;
using System.Linq;
using static KReaBusinessLibrary.Actions.ActionSeisme;
using static KReaBusinessLibrary.Actions.SeismeSoilData;

namespace KRea.Files.ScriptCodec.Actions.Automatic
{
    public class SeismicCodec : ActionCodec<ActionSeisme>
    {
        protected override string ActionProperties => "kh kv XP ccTir rcLoad [iAdvanced [iMode [zfwG1 zfwG2 zfwD1 zfwD2]]] \n" +
                                              "[\"nom sol\" Ysat Yd CompHyd,g CompHyd,d [[TBwG1 TBwG2] [TBwD1 TBwD2]]]^n";

        public SeismicCodec() =>
            instruction = CodecUtility.SeismicInstruction.GetLocalizedInstruction();

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionSeisme action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.AccelerationHorizontale);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.AccelerationVerticale);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.FacteurLimitationButee);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.AnchorConstantStiffness);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ReducCoefVariableLoads);
            // Position 6 is optional; the advanced flag, the mode and user-defined depths are read
            // only when it is present and set.
            if (state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                action.ShowAdvancedParameters = state.CurrentLine.GetWordBool(6 + wordOffset);
                if (action.ShowAdvancedParameters)
                {
                    action.CalculationMode = state.CurrentLine.GetWordAsEnum<SeismicCalculationMode>(7 + wordOffset);
                    if (action.IsUserDefined)
                    {
                        state.CurrentLine.WordDoubleToData(8 + wordOffset, action.UserDefinedZwfG1);
                        state.CurrentLine.WordDoubleToData(9 + wordOffset, action.UserDefinedZwfG2);
                        state.CurrentLine.WordDoubleToData(10 + wordOffset, action.UserDefinedZwfD1);
                        state.CurrentLine.WordDoubleToData(11 + wordOffset, action.UserDefinedZwfD2);
                    }
                }
            }

            // The soil lines begin on the next script line.
            state.CurrentLineIndex++;

            int currentSoilIndex = 0;
            // The index is checked before CurrentLine is read, so the loop stops cleanly at the
            // end of the script or at the first line that is not a soil line.
            while (state.CurrentLineIndex < state.Script.Count &&
                state.CurrentLine.Words.Count > 0 &&
                System.Text.RegularExpressions.Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.StringRegex))
            {
                try
                {
                    // There cannot be more soil lines than layers; one line too many raises a
                    // parsing error showing the expected syntax.
                    if (currentSoilIndex >= action.SeismeSoilsData.Count)
                    {
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), ActionProperties);
                    }
                    SeismeSoilData currentLayer = action.SeismeSoilsData[currentSoilIndex];
                    string layerName = state.CurrentLine.GetWordStringContent(0);

                    // Soil words use absolute positions 0 to 4, because wordOffset applies only to
                    // the first line.
                    state.CurrentLine.WordDoubleToData(1, currentLayer.PoidsVolumiqueHumide);
                    state.CurrentLine.WordDoubleToData(2, currentLayer.PoidsVolumiqueDejauge);
                    currentLayer.ComportementGauche = (EnumOuvertFerme)state.CurrentLine.GetWordInt(3);
                    currentLayer.ComportementDroite = (EnumOuvertFerme)state.CurrentLine.GetWordInt(4);

                    if (action.IsUserDefined)
                    {
                        // Right-side values follow any left-side pair. When the left side is open,
                        // its values take 5–6 and the right side's take 7–8; when it is closed,
                        // the right side's take 5–6.
                        int extra = 0;
                        if (currentLayer.ComportementGauche == EnumOuvertFerme.Ouvert)
                        {
                            state.CurrentLine.WordDoubleToData(5 + extra, currentLayer.UserDefinedTBwfG1);
                            state.CurrentLine.WordDoubleToData(6 + extra, currentLayer.UserDefinedTBwfG2);
                            extra += 2;
                        }

                        if (currentLayer.ComportementDroite == EnumOuvertFerme.Ouvert)
                        {
                            state.CurrentLine.WordDoubleToData(5 + extra, currentLayer.UserDefinedTBwfD1);
                            state.CurrentLine.WordDoubleToData(6 + extra, currentLayer.UserDefinedTBwfD2);
                        }
                    }
                    currentSoilIndex++;
                    state.CurrentLineIndex++;
                }
                catch (CodecParsingException)
                {
                    // Parsing errors pass through unchanged, while any other failure on a soil
                    // line is wrapped with the current line and the expected syntax.
                    throw;
                }
                catch
                {
                    throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), ActionProperties);
                }
            }
            // This steps back from the first line that is not a soil line, or from the end of the
            // script.
            state.CurrentLineIndex--;
        }

        protected override void EncodeProperties(System.Text.StringBuilder stringBuilder, ActionSeisme action)
        {
            stringBuilder.Append($" {action.AccelerationHorizontale.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.AccelerationVerticale.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.FacteurLimitationButee.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.AnchorConstantStiffness.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.ReducCoefVariableLoads.ToStringExportsCalcul()}");
            // The advanced flag is always written, so the decoder's optional check at position 6
            // always finds it for encoded actions.
            stringBuilder.Append($" {action.ShowAdvancedParameters.ToIntString()}");
            if (action.ShowAdvancedParameters)
            {
                stringBuilder.Append($" {(int)action.CalculationMode}");
                if (action.IsUserDefined)
                {
                    stringBuilder.Append($" {action.ZwfG1.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {action.ZwfG2.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {action.ZwfD1.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {action.ZwfD2.ToStringExportsCalcul()}");
                }
            }

            foreach (SeismeSoilData layer in action.SeismeSoilsData)
            {
                // Each layer goes on its own indented line with its name in quotes, which is how
                // the decoder's loop recognises soil lines.
                stringBuilder.Append($"\n        \"{layer.NomSol}\"");
                stringBuilder.Append($" {layer.PoidsVolumiqueHumide.ToStringExportsCalcul()}");
                stringBuilder.Append($" {layer.PoidsVolumiqueDejauge.ToStringExportsCalcul()}");
                stringBuilder.Append($" {(int)layer.ComportementGauche}");
                stringBuilder.Append($" {(int)layer.ComportementDroite}");
                if (action.IsUserDefined)
                {
                    if (layer.ComportementGauche == EnumOuvertFerme.Ouvert)
                    {
                        stringBuilder.Append($" {layer.TBwfG1.ToStringExportsCalcul()}");
                        stringBuilder.Append($" {layer.TBwfG2.ToStringExportsCalcul()}");
                    }
                        
                    if (layer.ComportementDroite == EnumOuvertFerme.Ouvert)
                    {
                        stringBuilder.Append($" {layer.TBwfD1.ToStringExportsCalcul()}");
                        stringBuilder.Append($" {layer.TBwfD2.ToStringExportsCalcul()}");
                    }
                }
            }
        }

        protected override ActionSeisme GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            // Existing seismic actions are taken off the phase and added back after the phase
            // settings change, which moves them to the end of the action list.
            List<KReaAction> removed = parentPhase.Actions.Where(a => a.TypeAction == EnumActions.Seisme).ToList();
            foreach (KReaAction action in removed) parentPhase.Actions.Remove(action);

            List<Phase> previousPhases = parentPhase.GetAllParentPhases(false);
            parentPhase.EstDynamique = true;
            // The phase is linked to the last entry returned by GetAllParentPhases(false).
            parentPhase.PreviousPhaseID = previousPhases[previousPhases.Count - 1].Identifiant;
            parentPhase.Actions.RemoveAll(a => a.TypeAction == EnumActions.Seisme);
            parentPhase.Actions.AddRange(removed);

            // The first seismic action on the phase is refreshed with Update before decoding fills
            // it in.
            ActionSeisme seisme = (ActionSeisme)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.Seisme);
            seisme.Update();

            return seisme;
        }
    }
}
