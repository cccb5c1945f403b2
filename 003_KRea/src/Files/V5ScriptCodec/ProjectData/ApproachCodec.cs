/*
 * Decodes and encodes the approach line, which is accepted only when EffectuerVerificationsELU is
 * on. The line gives the partial-factor set, an optional MethodePonderationResistance, and, for
 * the Personnalises set, the base set it starts from. That set is filled from its base and then
 * overridden by the ssim and lem lines directly after it, which Decode consumes itself. Encode
 * writes the same shape back, and appends both coefficient lines after a Personnalises approach.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;

namespace KRea.Files.V5ScriptCodec.ProjectData;

public class ApproachCodec : IV5ScriptCodec
{
    private readonly string instruction = CodecUtility.ApproachInstruction.GetLocalizedInstruction();
    private readonly string ssimInstruction = CodecUtility.SsimInstruction.GetLocalizedInstruction();
    private readonly string lemInstruction = CodecUtility.LemInstruction.GetLocalizedInstruction();

    public void Decode(IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
    {
        try
        {
            // This error keeps its own message, because the CodecParsingException catch below
            // passes it through unchanged.
            if (!project.ProjectOptions.EffectuerVerificationsELU)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("ELUNeeded"));

            var coefficientsPartiels = project.ProjectOptions.PartialCoefs;
            coefficientsPartiels.CoefficientsPartielsName = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(1);

            // Word 2 is optional for a predefined set but required for Personnalises, whose base
            // set sits at word 3. The bare exception thrown here ends in the generic usage error
            // below.
            if (state.CurrentLine.Words.Count > 2)
            {
                project.ProjectOptions.MethodePonderationResistance = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumMethodePonderationResistances>(2);
            }
            else
            {
                if (coefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                    throw new Exception();
            }

            // The customized set first takes a copy of the coefficients of its base set, and the
            // following lines then override single values.
            if (coefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                coefficientsPartiels.CoefficientsPartielsNamePersonnalized = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(3);
                // The base must be a predefined set, since it is the source of both copies below.
                if (coefficientsPartiels.CoefficientsPartielsNamePersonnalized == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                    throw new Exception();
                coefficientsPartiels.Coefficients.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(coefficientsPartiels.CoefficientsPartielsNamePersonnalized).Coefficients);
                coefficientsPartiels.CoefficientsMEL.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(coefficientsPartiels.CoefficientsPartielsNamePersonnalized).CoefficientsMEL);

                // Looks ahead one line at a time and consumes consecutive lines whose first word
                // is the ssim or lem instruction. It stops at the script end, at an empty line or
                // at any other first word, and leaves CurrentLineIndex on the last line consumed.
                while (state.CurrentLineIndex < state.Script.Count - 1 && state.Script[state.CurrentLineIndex + 1].Words.Count > 0 && (state.Script[state.CurrentLineIndex + 1].Words[0] == ssimInstruction || state.Script[state.CurrentLineIndex + 1].Words[0] == lemInstruction))
                {
                    state.CurrentLineIndex++;

                    var wallInstruction = state.Script[state.CurrentLineIndex].Words[0];
                    // An ssim line overrides Coefficients, and a lem line overrides
                    // CoefficientsMEL.
                    var nameCoefs = wallInstruction == ssimInstruction ? coefficientsPartiels.Coefficients : coefficientsPartiels.CoefficientsMEL;
                    PartialFactorsHelpers.DecodeCoefLine(state.CurrentLine, wallInstruction, nameCoefs, state.CurrentLineIndex);
                }
            }
        }
        catch (CodecParsingException)
        {
            // Keeps the specific messages raised above instead of replacing them with the generic
            // usage hint.
            throw;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(),
                CodecUtility.Localize("ApproachInstruction", instruction));
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
    {
        List<string> script = new List<string>();

        // Nothing is written when EffectuerVerificationsELU is off, which matches Decode rejecting
        // the line in that case.
        if (!project.ProjectOptions.EffectuerVerificationsELU)
            return script;

        System.Text.StringBuilder currentLine = new System.Text.StringBuilder();
        currentLine.Append($"{instruction}");

        var coefficientsPartiels = project.ProjectOptions.PartialCoefs;
        currentLine.Append($" {(int)coefficientsPartiels.CoefficientsPartielsName}");
        // The method is written when it is non-zero, and always for Personnalises, because its
        // base set must follow at word 3. For example, Personnalises with method 0 still writes "
        // 0" before the base.
        if (project.ProjectOptions.MethodePonderationResistance != 0 || coefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            currentLine.Append($" {(int)project.ProjectOptions.MethodePonderationResistance}");

        if (coefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
        {
            currentLine.Append($" {(int)coefficientsPartiels.CoefficientsPartielsNamePersonnalized}");
        }
        script.Add(currentLine.ToString());

        // These two lines come directly after the approach line, so Decode's look-ahead reads them
        // back.
        if (coefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
        {
            script.Add(PartialFactorsHelpers.GenerateCoefLine(coefficientsPartiels.Coefficients, ssimInstruction));
            script.Add(PartialFactorsHelpers.GenerateCoefLine(coefficientsPartiels.CoefficientsMEL, lemInstruction));

        }
        return script;
    }

}
