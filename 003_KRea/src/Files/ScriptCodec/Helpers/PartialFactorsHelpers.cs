/*
 * Writes and reads one line of partial coefficients for a CoefficientsV4 set. The line holds the
 * instruction word followed by ten values, or sixteen when the instruction is the localized SSIM
 * instruction. SSIM adds two soil load values after PoidsPropreEcran, cohesion and friction angle
 * after EffortsSollicitationsButee, and two anchorage values at the end. GenerateCoefLine and
 * DecodeCoefLine must list the fields in the same order, because the words carry no labels.
 */
using System.Text;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;

namespace KRea.Files.ScriptCodec.Helpers;

internal class PartialFactorsHelpers
{
    internal static string GenerateCoefLine(CoefficientsV4 coef, string instruction)
    {
        string instrucSsim = CodecUtility.SsimInstruction.GetLocalizedInstruction();

        StringBuilder line = new();

        line.Append($"    {instruction}");
        line.Append($" {coef.PressionActiveSol.ToStringExportsCalcul()}");
        line.Append($" {coef.PressionEau.ToStringExportsCalcul()}");
        line.Append($" {coef.PoidsPropreEcran.ToStringExportsCalcul()}");
        // The comparison is against the localized SSIM keyword, so callers must pass the localized
        // form of the instruction.
        if (instruction == instrucSsim)
        {
            line.Append($" {coef.ChargePermanenteFavSol.ToStringExportsCalcul()}");
            line.Append($" {coef.ChargeVariableDefSol.ToStringExportsCalcul()}");
        }
        line.Append($" {coef.ChargePermanenteFavEcran.ToStringExportsCalcul()}");
        line.Append($" {coef.ChargePermanenteDefEcran.ToStringExportsCalcul()}");
        line.Append($" {coef.ChargeVariableDefEcran.ToStringExportsCalcul()}");
        line.Append($" {coef.EffortsSollicitationsButee.ToStringExportsCalcul()}");
        if (instruction == instrucSsim)
        {
            line.Append($" {coef.Cohesion.ToStringExportsCalcul()}");
            line.Append($" {coef.AngleFrottement.ToStringExportsCalcul()}");
        }
        line.Append($" {coef.Gamma_Cu.ToStringExportsCalcul()}");
        line.Append($" {coef.PressionPassiveSolPhaseDurable.ToStringExportsCalcul()}");
        line.Append($" {coef.PressionPassiveSolPhaseProvisoire.ToStringExportsCalcul()}");
        if (instruction == instrucSsim)
        {
            line.Append($" {coef.ResistanceAppuis.ToStringExportsCalcul()}");
            line.Append($" {coef.EffortAncrageDestabilisant.ToStringExportsCalcul()}");
        }

        return line.ToString();
    }

    internal static void DecodeCoefLine(ScriptLine currentLine, string instruc, CoefficientsV4 subCoef, int lineIndex)
    {
        string instrucSsim = CodecUtility.SsimInstruction.GetLocalizedInstruction();

        // Usage text shown if decoding fails, chosen by the same SSIM test.
        string approach = CodecUtility.Localize(instruc == instrucSsim ?
                 "ApproachInstructionCoefSsim" : "ApproachInstructionCoefLEM", instruc);
        try
        {
            // Word 0 is the instruction. Each WordDoubleToData call stores one value and returns
            // the next index, so the first three fields come from words 1, 2 and 3.
            int idx = 1;
            idx = currentLine.WordDoubleToData(idx, subCoef.PressionActiveSol);
            idx = currentLine.WordDoubleToData(idx, subCoef.PressionEau);
            idx = currentLine.WordDoubleToData(idx, subCoef.PoidsPropreEcran);
            if (instruc == instrucSsim)
            {
                idx = currentLine.WordDoubleToData(idx, subCoef.ChargePermanenteFavSol);
                idx = currentLine.WordDoubleToData(idx, subCoef.ChargeVariableDefSol);
            }
            idx = currentLine.WordDoubleToData(idx, subCoef.ChargePermanenteFavEcran);
            idx = currentLine.WordDoubleToData(idx, subCoef.ChargePermanenteDefEcran);
            idx = currentLine.WordDoubleToData(idx, subCoef.ChargeVariableDefEcran);
            idx = currentLine.WordDoubleToData(idx, subCoef.EffortsSollicitationsButee);
            if (instruc == instrucSsim)
            {
                idx = currentLine.WordDoubleToData(idx, subCoef.Cohesion);
                idx = currentLine.WordDoubleToData(idx, subCoef.AngleFrottement);
            }
            idx = currentLine.WordDoubleToData(idx, subCoef.Gamma_Cu);
            idx = currentLine.WordDoubleToData(idx, subCoef.PressionPassiveSolPhaseDurable);
            idx = currentLine.WordDoubleToData(idx, subCoef.PressionPassiveSolPhaseProvisoire);

            if (instruc == instrucSsim)
            {
                // The two anchorage labels join the usage text only once parsing reaches them.
                approach += " Yanc Ykrz";
                idx = currentLine.WordDoubleToData(idx, subCoef.ResistanceAppuis);
                idx = currentLine.WordDoubleToData(idx, subCoef.EffortAncrageDestabilisant);
            }
        }
        catch
        {
            // Fields stored before the failing word keep their new values, because the coefficient
            // set is not rolled back. Extra words after the last field are ignored.
            throw new CodecParsingException(lineIndex, currentLine.ToString(), approach);
        }
    }
}
