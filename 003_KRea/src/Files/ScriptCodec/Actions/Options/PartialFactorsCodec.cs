/*
 * Reads and writes the choice of partial factor set, optionally followed by custom factor lines.
 * The main line holds the selected set and, for a personalised set, the set it is based on. The
 * decoder then consumes every directly following line that starts with the SSIM or LEM
 * instruction, and the encoder emits those two lines after the main one.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using System;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Options;

public class PartialFactorsCodec : ActionCodec<ActionCoefficientPartiels>
{
    protected override string ActionProperties => "selectedCoef [personnalizeApproach]";

    /// <summary>
    /// Both instruction words are localized once for each codec instance; they are used both to
    /// recognise and to write the coefficient lines.
    /// </summary>
    private readonly string _ssimInstruction = CodecUtility.SsimInstruction.GetLocalizedInstruction();
    private readonly string _lemInstruction = CodecUtility.LemInstruction.GetLocalizedInstruction();

    public PartialFactorsCodec() : base()
    {
        instruction = CodecUtility.PartialFactorsInstruction.GetLocalizedInstruction();
        IsDefinedForEachWall = false;
    }

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionCoefficientPartiels action, int wordOffset)
    {
        // Words 1 and 2 are read at fixed positions and are not shifted by wordOffset.
        action.SelectedPartialCoef = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(1);
        if (action.SelectedPartialCoef == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
        {
            action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(2);
            // A personalised set cannot be based on the personalised set itself; such a line
            // raises an exception.
            if (action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                throw new Exception();
            }
            // Each loop step moves CurrentLineIndex to the next line, so the caller resumes after
            // the last coefficient line. The loop stops at the end of the script, at a line with
            // no words, or at a line that starts with any other instruction.
            while (state.CurrentLineIndex < state.Script.Count - 1 && state.Script[state.CurrentLineIndex + 1].Words.Count > 0 && (state.Script[state.CurrentLineIndex + 1].Words[0] == _ssimInstruction || state.Script[state.CurrentLineIndex + 1].Words[0] == _lemInstruction))
            {
                state.CurrentLineIndex++;
                var instruction = state.Script[state.CurrentLineIndex].Words[0];
                // SSIM lines fill Coefficients and LEM lines fill CoefficientsMEL; a repeated
                // instruction decodes into the same set again.
                var coefs = instruction == _ssimInstruction ? action.PersonalizedPartialCoef.Coefficients : action.PersonalizedPartialCoef.CoefficientsMEL;
                PartialFactorsHelpers.DecodeCoefLine(state.CurrentLine, instruction, coefs, state.CurrentLineIndex);
            }
        }
    }

    protected override void EncodeProperties(StringBuilder line, ActionCoefficientPartiels action)
    {
        line.Append($" {((int) action.SelectedPartialCoef)}");
        if (action.SelectedPartialCoef == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
        {
            line.Append($" {((int) action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized)}");
            // The coefficient lines go on their own indented lines within the same text, with SSIM
            // first and LEM second.
            line.Append("\n       ");
            line.Append(PartialFactorsHelpers.GenerateCoefLine(action.PersonalizedPartialCoef.Coefficients, _ssimInstruction));
            line.Append("\n       ");
            line.Append(PartialFactorsHelpers.GenerateCoefLine(action.PersonalizedPartialCoef.CoefficientsMEL, _lemInstruction));
        }
    }

    protected override ActionCoefficientPartiels GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new(parentPhase);

    /// <summary>
    /// Equality and the hash code depend only on the localized LEM instruction.
    /// </summary>
    public override bool Equals(object? obj) => obj is PartialFactorsCodec codec &&
               _lemInstruction == codec._lemInstruction;
    public override int GetHashCode() => HashCode.Combine(_lemInstruction);

}
