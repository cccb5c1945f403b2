/*
 * Decodes and encodes the seismic action, which spans several script lines. The first line holds
 * the coefficients and an optional advanced block. Each following line that begins with a string
 * word fills the next entry of SeismeSoilsData, matched by position rather than by the name
 * written on it. Decoding moves state.CurrentLineIndex through these soil lines itself. Encoding
 * emits each soil on its own indented line after the first line.
 */
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Automatic
{
    public class SeismicCodec : ActionCodec<ActionSeisme>
    {
        protected override string actionProperties
        {
            // Layout: first line, then a soil line repeated n times (^n). The right-hand TB pair
            // appears only for soils whose right-hand behaviour is open.
            get { return "kh kv XP ccTir rcLoad [iAdvanced [iMode [zfwG1 zfwG2 zfwD1 zfwD2]]] \n[\"nom sol\" Ysat Yd CompHyd,g CompHyd,d [[TBwG1 TBwG2] [TBwD1 TBwD2]]]^n"; }
        }

        public SeismicCodec()
        {
            this.instruction = CodecUtility.SeismicInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionSeisme action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.AccelerationHorizontale);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.AccelerationVerticale);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.FacteurLimitationButee);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.AnchorConstantStiffness);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ReducCoefVariableLoads);
            // The advanced block is optional. Mode is read as an enum, and the four zfw depths
            // follow only when the mode makes the action user-defined.
            if (state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                action.ShowAdvancedParameters = state.CurrentLine.GetWordBool(6 + wordOffset);
                if (action.ShowAdvancedParameters)
                {
                    action.CalculationMode = state.CurrentLine.GetWordAsEnum<ActionSeisme.SeismicCalculationMode>(7 + wordOffset);
                    if (action.IsUserDefined)
                    {
                        state.CurrentLine.WordDoubleToData(8 + wordOffset, action.UserDefinedZwfG1);
                        state.CurrentLine.WordDoubleToData(9 + wordOffset, action.UserDefinedZwfG2);
                        state.CurrentLine.WordDoubleToData(10 + wordOffset, action.UserDefinedZwfD1);
                        state.CurrentLine.WordDoubleToData(11 + wordOffset, action.UserDefinedZwfD2);
                    }
                }
            }
            // Moves to the first candidate soil line.
            state.CurrentLineIndex++;
            var soilNumber = 0;
            // Soil lines continue while lines remain, the line is not empty and its first word
            // matches the string pattern. The first line that fails any test ends the block.
            while (state.CurrentLineIndex < state.Script.Count
                && state.CurrentLine.Words.Count > 0
                && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.StringRegex))
            {
                try
                {
                    // More soil lines than existing soil entries is a parse error that reports the
                    // expected layout.
                    if (soilNumber >= action.SeismeSoilsData.Count)
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), this.actionProperties);
                    SeismeSoilData soilData = action.SeismeSoilsData[soilNumber];

                    state.CurrentLine.WordDoubleToData(1, soilData.PoidsVolumiqueHumide);
                    state.CurrentLine.WordDoubleToData(2, soilData.PoidsVolumiqueDejauge);
                    // Behaviour words are integer codes cast directly to EnumOuvertFerme.
                    soilData.ComportementGauche = (SeismeSoilData.EnumOuvertFerme)state.CurrentLine.GetWordInt(3);
                    soilData.ComportementDroite = (SeismeSoilData.EnumOuvertFerme)state.CurrentLine.GetWordInt(4);
                    if (action.IsUserDefined)
                    {
                        // The right-hand pair is pushed back by two when the left pair is present.
                        // Left closed and right open puts the right values at words 5 and 6; both
                        // open gives left at 5–6 and right at 7–8.
                        int tbwOffset = 0;
                        if (soilData.ComportementGauche == SeismeSoilData.EnumOuvertFerme.Ouvert)
                        {
                            state.CurrentLine.WordDoubleToData(5 + tbwOffset, soilData.UserDefinedTBwfG1);
                            state.CurrentLine.WordDoubleToData(6 + tbwOffset, soilData.UserDefinedTBwfG2);
                            tbwOffset += 2;
                        }
                        if (soilData.ComportementDroite == SeismeSoilData.EnumOuvertFerme.Ouvert)
                        {
                            state.CurrentLine.WordDoubleToData(5 + tbwOffset, soilData.UserDefinedTBwfD1);
                            state.CurrentLine.WordDoubleToData(6 + tbwOffset, soilData.UserDefinedTBwfD2);
                        }
                    }

                    ++soilNumber;
                    state.CurrentLineIndex++;
                }
                catch (CodecParsingException)
                {
                    // Parse errors already built with line context pass through unchanged.
                    throw;
                }
                catch
                {
                    // Any other failure while reading the line is rewrapped with the line index,
                    // the line text and the layout string.
                    throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), this.actionProperties);
                }
            }
            // Steps back so the index rests on the last line consumed: the last soil line, or the
            // first line when there were none.
            state.CurrentLineIndex--;
        }

        protected override void EncodeProperties(StringBuilder stringBuilder, ActionSeisme action)
        {
            stringBuilder.Append($" {action.AccelerationHorizontale.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.AccelerationVerticale.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.FacteurLimitationButee.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.AnchorConstantStiffness.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.ReducCoefVariableLoads.ToStringExportsCalcul()}");
            // The advanced flag is always written, even though the decoder treats it as optional.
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

            foreach (SeismeSoilData soilData in action.SeismeSoilsData)
            {
                // Each soil starts on a new indented line with its name quoted, so the line begins
                // with the string word the decoder looks for.
                stringBuilder.Append($"\n        \"{soilData.NomSol}\"");
                stringBuilder.Append($" {soilData.PoidsVolumiqueHumide.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.PoidsVolumiqueDejauge.ToStringExportsCalcul()}");
                stringBuilder.Append($" {(int)soilData.ComportementGauche}");
                stringBuilder.Append($" {(int)soilData.ComportementDroite}");
                if (action.IsUserDefined)
                {
                    if (soilData.ComportementGauche == SeismeSoilData.EnumOuvertFerme.Ouvert)
                    {
                        stringBuilder.Append($" {soilData.TBwfG1.ToStringExportsCalcul()}");
                        stringBuilder.Append($" {soilData.TBwfG2.ToStringExportsCalcul()}");
                    }
                    if (soilData.ComportementDroite == SeismeSoilData.EnumOuvertFerme.Ouvert)
                    {
                        stringBuilder.Append($" {soilData.TBwfD1.ToStringExportsCalcul()}");
                        stringBuilder.Append($" {soilData.TBwfD2.ToStringExportsCalcul()}");
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the phase's existing seismic actions, marks the phase dynamic and links it to
        /// the last entry of its parent phases, then puts the same actions back and updates and
        /// returns the first one. GetAllParentPhases must return at least one phase, since [^1] on
        /// an empty list throws.
        /// </summary>
        protected override ActionSeisme GetNewAction(IV5ScriptDecoderState state, KReaBusinessLibrary.Phase parentPhase)
        {
            var seismeAction = parentPhase.Actions.Where(a => a.TypeAction == EnumActions.Seisme).ToList();

            foreach (var action in seismeAction)
            {
                parentPhase.Actions.Remove(action);
            }

            var previousPhases = parentPhase.GetAllParentPhases(false);

            parentPhase.EstDynamique = true;
            parentPhase.PreviousPhaseID = previousPhases[^1].Identifiant;

            parentPhase.Actions.RemoveAll(a => a.TypeAction == EnumActions.Seisme);
            parentPhase.Actions.AddRange(seismeAction);
            var newAction = (ActionSeisme)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.Seisme);
            newAction.Update();
            return newAction;
        }
    }
}
