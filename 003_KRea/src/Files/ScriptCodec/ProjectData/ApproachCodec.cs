/*
 * Reads and writes the approach instruction, which stores the partial-factor norm and the
 * resistance weighting method in the project options. For the Personnalises norm it also stores a
 * base norm and the SSIM and LEM coefficient lines that follow the instruction. Decode rejects the
 * instruction unless ELU checks are enabled, and Encode writes nothing in that case, so the two
 * sides agree. Decode reads the SSIM and LEM lines by moving the shared line index forward. Any
 * failure that is not already a CodecParsingException is rethrown as one naming this instruction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;

using EnumCoefficientsPartiels = KReaBusinessLibrary.DonneesInitiales.CoefPartiels.ProgramCoefficientsPartiels.EnumCoefficientsPartiels;

namespace KRea.Files.ScriptCodec.ProjectData;
public class ApproachCodec : IV5ScriptCodec
{
  /// <summary>
  /// Localized keywords. The SSIM and LEM ones are compared with the first word of the lines that
  /// follow a Personnalises approach.
  /// </summary>
  private readonly string _instruction = CodecUtility.ApproachInstruction.GetLocalizedInstruction();
  private readonly string _ssimInstruction = CodecUtility.SsimInstruction.GetLocalizedInstruction();
  private readonly string _lemInstruction = CodecUtility.LemInstruction.GetLocalizedInstruction();

  public void Decode(IV5ScriptDecoderState state, Project project)
  {
    try
    {
      // Encode mirrors this check by returning an empty list, so an ELU-less project never
      // produces this instruction.
      if (!project.ProjectOptions.EffectuerVerificationsELU)
        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("ELUNeeded")!);

      CoefficientsPartiels approach = project.ProjectOptions.PartialCoefs;

      // Word 1 holds the norm as an enum value, and Encode writes it there as an integer.
      approach.CoefficientsPartielsName = state.CurrentLine.GetWordAsEnum<EnumCoefficientsPartiels>(1);

      //Method only exists after 5200
      if (state.CurrentLine.Words.Count > 2)
        project.ProjectOptions.MethodePonderationResistance = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumMethodePonderationResistances>(2);
      else
      {
        // set personnalized cannot have the previous parameters set automatically. So, Exception
        if (approach.CoefficientsPartielsName== EnumCoefficientsPartiels.Personnalises)
          throw new Exception();
      }

      // A custom approach names a base norm in word 3 and starts from that norm's program
      // defaults. That base norm may not itself be Personnalise.
      if (approach.CoefficientsPartielsName == EnumCoefficientsPartiels.Personnalises)
      {
        // The plain Exception thrown just below, like the one in the else branch above, reaches
        // the general catch and becomes the localized ApproachInstruction error.
        approach.CoefficientsPartielsNamePersonnalized = state.CurrentLine.GetWordAsEnum<EnumCoefficientsPartiels>(3);
        if (approach.CoefficientsPartielsNamePersonnalized == EnumCoefficientsPartiels.Personnalises)
          throw new Exception();
        // Coefficients takes the base norm's SSIM set and CoefficientsMEL its LEM set, before any
        // explicit lines that follow override them.
        approach.Coefficients.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(approach.CoefficientsPartielsNamePersonnalized).Coefficients);
        approach.CoefficientsMEL.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(approach.CoefficientsPartielsNamePersonnalized).CoefficientsMEL);

        // SSIM and LEM can be in line after
        while (state.CurrentLineIndex < state.Script.Count - 1 && (state.Script[state.CurrentLineIndex + 1].Words.Count > 0 && (state.Script[state.CurrentLineIndex + 1].Words[0] == _ssimInstruction
          || state.Script[state.CurrentLineIndex + 1].Words[0] == _lemInstruction)))
        {
          // The loop only peeks at the next line and advances only when that line's first word is
          // the SSIM or LEM keyword. This leaves CurrentLineIndex on the last consumed line, so
          // the driver's own increment moves past it.
          state.CurrentLineIndex++;
          string type = state.Script[state.CurrentLineIndex].Words[0];
          // Only the SSIM keyword goes to Coefficients; the other accepted keyword, LEM, goes to
          // CoefficientsMEL.
          CoefficientsV4 coefs = type == _ssimInstruction ? approach.Coefficients : approach.CoefficientsMEL;
          PartialFactorsHelpers.DecodeCoefLine(state.CurrentLine, type, coefs, state.CurrentLineIndex);
        }
      }
    }
    catch (CodecParsingException)
    {
      // Rethrown as is, so messages such as ELUNeeded are not replaced by the generic one below.
      throw;
    }
    catch
    {
      // Covers a missing word, a word that does not parse as the enum, and the plain exceptions
      // thrown above, all reported at the current line.
      throw new CodecParsingException(
          state.CurrentLineIndex,
          state.CurrentLine.ToString(),
          CodecUtility.Localize("ApproachInstruction", _instruction)!);

    }
  }

  public List<string> Encode(IV5ScriptDecoderState state, Project project)
  {
    List<string> script = new();
    if (!project.ProjectOptions.EffectuerVerificationsELU)
      return script;
    StringBuilder sb = new();
    sb.Append($"{_instruction}");
    CoefficientsPartiels approach = project.ProjectOptions.PartialCoefs;
    sb.Append($" {(int)approach.CoefficientsPartielsName}");
    // The method word is written only when it differs from Kerisel or when the norm is
    // Personnalises, because Decode throws if a Personnalises line lacks word 2. For example, a
    // non-custom norm with Kerisel gives a two-word line, and Decode then leaves
    // MethodePonderationResistance unchanged.
    if (project.ProjectOptions.MethodePonderationResistance!= ProgramCoefficientsPartiels.EnumMethodePonderationResistances.Kerisel || approach.CoefficientsPartielsName==EnumCoefficientsPartiels.Personnalises)
      sb.Append($" {(int)project.ProjectOptions.MethodePonderationResistance}");

    // The base norm is word 3, matching the index Decode reads.
    if (approach.CoefficientsPartielsName == EnumCoefficientsPartiels.Personnalises)
      sb.Append($" {(int)approach.CoefficientsPartielsNamePersonnalized}");
    script.Add(sb.ToString());
    // Both coefficient lines are always written for a custom approach, and Decode's lookahead loop
    // reads them back.
    if (approach.CoefficientsPartielsName == EnumCoefficientsPartiels.Personnalises)
    {
      script.Add(PartialFactorsHelpers.GenerateCoefLine(approach.Coefficients, _ssimInstruction));
      script.Add(PartialFactorsHelpers.GenerateCoefLine(approach.CoefficientsMEL, _lemInstruction));
    }

    return script;
  }
}
