/*
 * Reads and writes the script line that holds the automatic LEM coefficient options of a phase,
 * plus an optional block of per-soil lines. IsToEncode chooses whether the line is written at all.
 * GetNewAction makes the phase generate its automatic CoefficientMEL action and returns that
 * action rather than building one. DecodeProperties and EncodeProperties must list the words in
 * the same order. Optional words move every later word one place to the right, and wordOffset
 * tracks that shift. When automatic angle correction is off, each soil line after the main line
 * gives its own coefficients.
 */
using KReaBusinessLibrary.Actions;
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;

namespace KRea.Files.ScriptCodec.Actions.Automatic;

public class LEMOptionCodec : ActionCodec<ActionCoefficientMEL>
{
    /// <summary>
    /// Syntax text passed to CodecParsingException when a soil lookup or phase check fails, so the
    /// message shows the expected layout; optional groups appear in brackets and the soil line
    /// repeats n times.
    /// </summary>
    protected override string ActionProperties => "dA,g dA,d methAuto MISSResults [imethod base [zBase]] buteeAuto [coteButee] inclAuto  [\"nom sol\" côté phi c dc dp kpgamma kpc]^n";

    /// <summary>
    /// Returns false when ELU checks are off or the phase has no console screen enabled. Otherwise
    /// the line is written only when some option is not in its automatic or zero state, so a phase
    /// left entirely on defaults writes nothing.
    /// </summary>
    protected override bool IsToEncode(IV5ScriptDecoderState state, ActionCoefficientMEL action)
    {
        if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            return false;
        }

        if (!action.ParentPhase.CanSetEcranConsole || !action.ParentPhase.EcranConsole)
        {
            return false;
        }

        return action.SurExcavationGauche.Value != 0 || action.SurExcavationDroite.Value != 0 || !action.MethodeAutomatique || !action.SelectionAutoCoteButee
                || !action.AutoCorrectionAngleContreButee || action.ShowSSIMResults;
    }

    public LEMOptionCodec()
    {
        instruction = CodecUtility.LEMOptionInstruction.GetLocalizedInstruction();
    }

    /// <summary>
    /// Reads positionally, and each optional word raises wordOffset by one. Example with wordOffset
    /// 0: methAuto 0 and calcul MethodeD at word 4, fiche NiveauPersonnalise at word 5 and base at
    /// word 6 give an offset of 3, so MISSResults is then read at 4 + 3 = 7.
    /// </summary>
    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionCoefficientMEL action, int wordOffset)
    {
        // Decoding is refused outright when ELU checks are disabled, which mirrors IsToEncode.
        if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            string localizedError = CodecUtility.Localize("ELUNeeded");
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), localizedError);
        }

        state.CurrentLine.WordDoubleToData(1 + wordOffset, action.SurExcavationGauche);
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.SurExcavationDroite);

        action.MethodeAutomatique = state.CurrentLine.GetWordBool(3 + wordOffset);

        if (!action.MethodeAutomatique)
        {
            // Manual method adds the imethod word, so every later index moves one place.
            ++wordOffset;

            action.CalculMEL = state.CurrentLine.GetWordAsEnum<ActionCoefficientMEL.EnumCalculMEL>(3 + wordOffset);
            if (action.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD)
            {
                ++wordOffset;

                action.MethodeFicheD = state.CurrentLine.GetWordAsEnum<ActionCoefficientMEL.EnumMethodeFicheD>(3 + wordOffset);
                if (action.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise)
                {
                    // Word index 3 plus the already increased offset reads the base level just
                    // after the fiche method word.
                    ++wordOffset;
                    state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauBaseFiche);
                }
            }
        }

        action.ShowSSIMResults = state.CurrentLine.GetWordBool(4 + wordOffset);

        action.SelectionAutoCoteButee = state.CurrentLine.GetWordBool(5 + wordOffset);

        // Manual side selection inserts the side word before inclAuto, which shifts that word by
        // one.
        if (!action.SelectionAutoCoteButee)
        {
            ++wordOffset;
            action.CoteButee = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(5 + wordOffset);
        }

        action.AutoCorrectionAngleContreButee = state.CurrentLine.GetWordBool(6 + wordOffset);

        if (!action.AutoCorrectionAngleContreButee)
        {
            // Soil coefficients are on the lines that follow. Each line is consumed while its
            // first word matches the quoted-string pattern, and the loop also stops at the end of
            // the script.
            ++state.CurrentLineIndex;

            while (state.CurrentLineIndex < state.Script.Count && System.Text.RegularExpressions.Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.StringRegex))
            {
                string name = state.CurrentLine.GetWordStringContent(0);
                EnumCoteParoi side = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(1);

                // Lines only update existing soil entries, matched on both name and side. An
                // unknown pair throws instead of creating an entry.
                CoefficientMELSoilData soilData = action.CoefficientsMELSoilData.Find(s => s.NomSol == name && s.CoteApplication == side);

                if (soilData is null)
                {
                    throw new CodecParsingException(state.CurrentLineIndex, string.Format(CodecUtility.Localize("SoilNotFound"), name, side.LocalizedString()), ActionProperties);
                }

                state.CurrentLine.WordDoubleToData(2, soilData.AngleFrottement);
                state.CurrentLine.WordDoubleToData(3, soilData.Cohesion);
                state.CurrentLine.WordDoubleToData(4, soilData.IncrementCohesion);
                state.CurrentLine.WordDoubleToData(5, soilData.ObliquiteContrainteButee);
                state.CurrentLine.WordDoubleToData(6, soilData.CoefficientPousseePassiveHorizontale);
                state.CurrentLine.WordDoubleToData(7, soilData.CoefficientButeeAppliqueCohesion);

                ++state.CurrentLineIndex;
            }

            // Steps back one line so the index rests on the last line consumed. If no soil line
            // follows, the earlier increment and this decrement cancel out.
            --state.CurrentLineIndex;
        }
    }

    /// <summary>
    /// Writes the words in exactly the order DecodeProperties reads them. Optional words are
    /// emitted under the same conditions that make the decoder shift its offset.
    /// </summary>
    protected override void EncodeProperties(StringBuilder stringBuilder, ActionCoefficientMEL action)
    {
        stringBuilder.Append($" {action.SurExcavationGauche.ToStringExportsCalcul()}");
        stringBuilder.Append($" {action.SurExcavationDroite.ToStringExportsCalcul()}");

        stringBuilder.Append($" {action.MethodeAutomatique.ToIntString()}");

        if (!action.MethodeAutomatique)
        {
            stringBuilder.Append($" {(int)action.CalculMEL}");
            if (action.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD)
            {
                stringBuilder.Append($" {(int)action.MethodeFicheD}");
                if (action.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise)
                {
                    stringBuilder.Append($" {action.NiveauBaseFiche.ToStringExportsCalcul()}");
                }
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
            // Writes one indented line for each soil entry, with the name in quotes. The decoder
            // needs those quotes to recognise the line as a soil line.
            foreach (CoefficientMELSoilData soilData in action.CoefficientsMELSoilData)
            {
                stringBuilder.Append($"\n        \"{soilData.NomSol}\"");
                stringBuilder.Append($" {(int)soilData.CoteApplication}");
                stringBuilder.Append($" {soilData.AngleFrottement.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.Cohesion.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.IncrementCohesion.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.ObliquiteContrainteButee.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul()}");
                stringBuilder.Append($" {soilData.CoefficientButeeAppliqueCohesion.ToStringExportsCalcul()}");
            }
        }
    }

    /// <summary>
    /// Enables the console screen and asks the phase to refresh its automatic actions, then returns
    /// the CoefficientMEL action the phase now holds. A phase that cannot take a console screen
    /// throws LEMNotCompatible.
    /// </summary>
    protected override ActionCoefficientMEL GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
    {
        if (parentPhase.CanSetEcranConsole)
        {
            parentPhase.EcranConsole = true;
            parentPhase.UpdateActionsAutomatiques();
        }
        else
        {
            throw new CodecParsingException(state.CurrentLineIndex, CodecUtility.Localize("LEMNotCompatible"), ActionProperties);
        }

        return (ActionCoefficientMEL)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.CoefficientMEL);
    }
}
