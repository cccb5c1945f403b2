/*
 * Writes and reads one line of partial factors for a calculation approach. GenerateCoefLine
 * appends the coefficients in a fixed order, and DecodeCoefLine reads them back in that same
 * order, so a change to one must be mirrored in the other. The Ssim instruction carries six extra
 * coefficients, inserted at three fixed places. Every other instruction uses the ten-value layout.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using System.Linq;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    internal class PartialFactorsHelpers
    {
        internal static string GenerateCoefLine(CoefficientsV4 coef, string instruction)
        {
            // This is compared against the instruction passed in, so callers must pass the
            // localized keyword for the Ssim layout to be chosen.
            string instructionSsim = CodecStringExtensions.GetLocalizedInstruction(CodecUtility.SsimInstruction);

            StringBuilder sb = new StringBuilder();
            // The instruction gets a four-space indent, and every value is preceded by a single
            // space.
            sb.Append($"    {instruction}");
            sb.Append($" {coef.PressionActiveSol.ToStringExportsCalcul()}");
            sb.Append($" {coef.PressionEau.ToStringExportsCalcul()}");
            sb.Append($" {coef.PoidsPropreEcran.ToStringExportsCalcul()}");

            // A non-Ssim line is the instruction followed by 10 values; a Ssim line has 16. Here
            // the soil-side pair comes right after the screen self-weight.
            if (instruction == instructionSsim)
            {
                sb.Append($" {coef.ChargePermanenteFavSol.ToStringExportsCalcul()}");
                sb.Append($" {coef.ChargeVariableDefSol.ToStringExportsCalcul()}");
            }

            sb.Append($" {coef.ChargePermanenteFavEcran.ToStringExportsCalcul()}");
            sb.Append($" {coef.ChargePermanenteDefEcran.ToStringExportsCalcul()}");
            sb.Append($" {coef.ChargeVariableDefEcran.ToStringExportsCalcul()}");
            sb.Append($" {coef.EffortsSollicitationsButee.ToStringExportsCalcul()}");

            if (instruction == instructionSsim)
            {
                sb.Append($" {coef.Cohesion.ToStringExportsCalcul()}");
                sb.Append($" {coef.AngleFrottement.ToStringExportsCalcul()}");
            }

            sb.Append($" {coef.Gamma_Cu.ToStringExportsCalcul()}");
            sb.Append($" {coef.PressionPassiveSolPhaseDurable.ToStringExportsCalcul()}");
            sb.Append($" {coef.PressionPassiveSolPhaseProvisoire.ToStringExportsCalcul()}");

            if (instruction == instructionSsim)
            {
                sb.Append($" {coef.ResistanceAppuis.ToStringExportsCalcul()}");
                sb.Append($" {coef.EffortAncrageDestabilisant.ToStringExportsCalcul()}");
            }

            return sb.ToString();
        }

        internal static void DecodeCoefLine(ScriptLine currentLine, string instruc, CoefficientsV4 subCoef, int lineIndex)
        {
            string instructionSsim = CodecStringExtensions.GetLocalizedInstruction(CodecUtility.SsimInstruction);
            // Selects the localized expected-syntax message for the layout. It is used if any word
            // is missing or unreadable.
            string errorInstruction = CodecUtility.Localize(instruc == instructionSsim ? "ApproachInstructionCoefSsim" : "ApproachInstructionCoefLEM", instruc);
            try
            {
                // Word 0 is the instruction. Each WordDoubleToData call stores a value and returns
                // the next index, so i walks from 1 to 10, or 1 to 16 for Ssim. Extra trailing
                // words are ignored.
                int i = 1;
                i = currentLine.WordDoubleToData(i, subCoef.PressionActiveSol);

                i = currentLine.WordDoubleToData(i, subCoef.PressionEau);

                i = currentLine.WordDoubleToData(i, subCoef.PoidsPropreEcran);

                // These take the same positions as in GenerateCoefLine: straight after the screen
                // self-weight.
                if (instruc == instructionSsim)
                {
                    i = currentLine.WordDoubleToData(i, subCoef.ChargePermanenteFavSol);
                    i = currentLine.WordDoubleToData(i, subCoef.ChargeVariableDefSol);
                }

                i = currentLine.WordDoubleToData(i, subCoef.ChargePermanenteFavEcran);

                i = currentLine.WordDoubleToData(i, subCoef.ChargePermanenteDefEcran);

                i = currentLine.WordDoubleToData(i, subCoef.ChargeVariableDefEcran);

                i = currentLine.WordDoubleToData(i, subCoef.EffortsSollicitationsButee);

                if (instruc == instructionSsim)
                {
                    i = currentLine.WordDoubleToData(i, subCoef.Cohesion);
                    i = currentLine.WordDoubleToData(i, subCoef.AngleFrottement);
                }

                i = currentLine.WordDoubleToData(i, subCoef.Gamma_Cu);

                i = currentLine.WordDoubleToData(i, subCoef.PressionPassiveSolPhaseDurable);
                i = currentLine.WordDoubleToData(i, subCoef.PressionPassiveSolPhaseProvisoire);

                if (instruc == instructionSsim)
                {
                    // Appended only once parsing reaches this point, so the message names the last
                    // two coefficients only when the failure can involve them.
                    errorInstruction += " Yanc Ykrz";

                    i = currentLine.WordDoubleToData(i, subCoef.ResistanceAppuis);
                    i = currentLine.WordDoubleToData(i, subCoef.EffortAncrageDestabilisant);
                }
            }
            catch
            {
                // Values read before the failure remain written into subCoef.
                throw new CodecParsingException(lineIndex, currentLine.ToString(), errorInstruction);
            }
        }
    }
}
