/*
 * Reads and writes the script line for a phase's ActionCoefficientMEL, which is tied to the
 * phase's EcranConsole flag. Decoding does not build a new action. GetNewAction switches
 * EcranConsole on, lets the phase update its automatic actions, and returns the CoefficientMEL
 * one, which DecodeProperties then fills word by word. The line is positional with optional words,
 * so decoding and encoding must test the same flags in the same order. When angle correction is
 * not automatic, extra soil lines follow the action line, and they can only update soil entries
 * that already exist on the action.
 */
using KReaBusinessLibrary;
using System.Text;
using System.Text.RegularExpressions;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Automatic
{
    public class LEMOptionCodec : ActionCodec<ActionCoefficientMEL>
    {
        /// <summary>
        /// Usage text passed into parsing errors. Bracketed words appear only under the conditions
        /// tested in DecodeProperties, and the last group repeats once per soil line.
        /// </summary>
        protected override string actionProperties => "dA,g dA,d methAuto MISSResults [imethod base [zBase]] buteeAuto [coteButee] inclAuto  [\"nom sol\" côté phi c dc dp kpgamma kpc]^n";

        /// <summary>
        /// Decides whether the line is written at all. Example: both over-excavations at 0,
        /// automatic method, automatic butée side and automatic angle correction, with
        /// ShowSSIMResults false, gives false and the line is left out. Setting ShowSSIMResults to
        /// true, or either over-excavation to 0.5, gives true once the ELU and console checks pass.
        /// </summary>
        protected override bool IsToEncode(IV5ScriptDecoderState state, ActionCoefficientMEL action)
        {
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) return false; // If the ELU is not checked, it shoudn't be written 
            else if (!action.ParentPhase.CanSetEcranConsole || !action.ParentPhase.EcranConsole) return false;
            else return !(action.SurExcavationGauche.Value == 0 && action.SurExcavationDroite.Value == 0 && action.MethodeAutomatique && action.SelectionAutoCoteButee && action.AutoCorrectionAngleContreButee) || action.ShowSSIMResults;
        }

        public LEMOptionCodec()
        {
            instruction = CodecUtility.LEMOptionInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionCoefficientMEL action, int wordOffset)
        {
            // Decoding requires ELU checks to be on, which matches IsToEncode: it returns false
            // without them.
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("ELUNeeded"));
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.SurExcavationGauche);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.SurExcavationDroite);
            action.MethodeAutomatique = state.CurrentLine.GetWordBool(3 + wordOffset);
            // Each optional word that is present bumps wordOffset, so every later index shifts.
            // Example: a manual method with Fiche and ZBase adds 3, so ShowSSIMResults is read at
            // 7 plus the incoming offset instead of 4.
            if (!action.MethodeAutomatique)
            {
                wordOffset += 1;
                action.CalculMEL = state.CurrentLine.GetWordAsEnum<ActionCoefficientMEL.EnumCalculMEL>(3 + wordOffset);
                if (action.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.Fiche)
                {
                    wordOffset += 1;
                    action.MethodeFicheD = state.CurrentLine.GetWordAsEnum<ActionCoefficientMEL.EnumMethodeFicheD>(3 + wordOffset);
                    if (action.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.ZBase)
                    {
                        wordOffset += 1;
                        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauBaseFiche);
                    }
                }
            }
            action.ShowSSIMResults = state.CurrentLine.GetWordBool(4 + wordOffset);
            action.SelectionAutoCoteButee = state.CurrentLine.GetWordBool(5 + wordOffset);
            // With automatic side selection the side word is absent, and CoteButee keeps whatever
            // value it already had.
            if (!action.SelectionAutoCoteButee)
            {
                wordOffset += 1;
                action.CoteButee = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(5 + wordOffset);
            }
            action.AutoCorrectionAngleContreButee = state.CurrentLine.GetWordBool(6 + wordOffset);
            // Manual angle correction means per-soil lines follow. The loop moves past the action
            // line and consumes lines while their first word matches CodecUtility.StringRegex.
            if (!action.AutoCorrectionAngleContreButee)
            {
                state.CurrentLineIndex++;
                while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.StringRegex))
                {
                    string sname = state.CurrentLine.GetWordStringContent(0);
                    var cote = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(1);
                    // A line can only update the entry with the same soil name and side. An
                    // unknown pair raises a parsing error instead of adding a soil.
                    var cmel = action.CoefficientsMELSoilData.Find(s => s.NomSol == sname && s.CoteApplication == cote);
                    if (cmel == null) throw new CodecParsingException(state.CurrentLineIndex,
                        string.Format(CodecUtility.Localize("SoilNotFound"), sname, cote.LocalizedString()), actionProperties);
                    state.CurrentLine.WordDoubleToData(2, cmel.AngleFrottement);
                    state.CurrentLine.WordDoubleToData(3, cmel.Cohesion);
                    state.CurrentLine.WordDoubleToData(4, cmel.IncrementCohesion);
                    state.CurrentLine.WordDoubleToData(5, cmel.ObliquiteContrainteButee);
                    state.CurrentLine.WordDoubleToData(6, cmel.CoefficientPousseePassiveHorizontale);
                    state.CurrentLine.WordDoubleToData(7, cmel.CoefficientButeeAppliqueCohesion);
                    state.CurrentLineIndex++;
                }
                // Steps back so the index rests on the last line consumed rather than on the first
                // line that failed the match. With no soil lines, it lands back on the action
                // line.
                state.CurrentLineIndex--;
            }
        }

        protected override void EncodeProperties(StringBuilder stringBuilder, ActionCoefficientMEL action)
        {
            // Uses the same order and conditions as DecodeProperties, so each optional word lands
            // at the index the decoder reads.
            stringBuilder.Append($" {action.SurExcavationGauche.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.SurExcavationDroite.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.MethodeAutomatique.ToIntString()}");
            if (!action.MethodeAutomatique)
            {
                stringBuilder.Append($" {(int)action.CalculMEL}");
                if (action.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.Fiche)
                {
                    stringBuilder.Append($" {(int)action.MethodeFicheD}");
                    if (action.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.ZBase) stringBuilder.Append($" {action.NiveauBaseFiche.ToStringExportsCalcul()}");
                }
            }
            stringBuilder.Append($" {action.ShowSSIMResults.ToIntString()}");
            stringBuilder.Append($" {action.SelectionAutoCoteButee.ToIntString()}");
            if (!action.SelectionAutoCoteButee)
            {
                stringBuilder.Append($" {(int)action.CoteButee}");
            }
            stringBuilder.Append($" {action.AutoCorrectionAngleContreButee.ToIntString()}");
            if (!action.AutoCorrectionAngleContreButee)
            {
                // Each soil entry goes on its own indented line in the order the decoder reads it:
                // the quoted name, the side as an integer, then six values. Every entry in the
                // list is written.
                foreach (var d in action.CoefficientsMELSoilData)
                {
                    stringBuilder.Append($"\n        \"{d.NomSol}\"");
                    stringBuilder.Append($" {(int)d.CoteApplication}");
                    stringBuilder.Append($" {d.AngleFrottement.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {d.Cohesion.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {d.IncrementCohesion.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {d.ObliquiteContrainteButee.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {d.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul()}");
                    stringBuilder.Append($" {d.CoefficientButeeAppliqueCohesion.ToStringExportsCalcul()}");
                }
            }
        }

        protected override ActionCoefficientMEL GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            // No action is constructed here. After EcranConsole is set and
            // UpdateActionsAutomatiques runs, the first action of type CoefficientMEL in the phase
            // is returned. List.Find gives null if the phase has none.
            if (parentPhase.CanSetEcranConsole)
            {
                parentPhase.EcranConsole = true;
                parentPhase.UpdateActionsAutomatiques();
            }
            else
            {
                throw new CodecParsingException(state.CurrentLineIndex, CodecUtility.Localize("LEMNotCompatible"), actionProperties);
            }
            return (ActionCoefficientMEL)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.CoefficientMEL);
        }
    }
}
