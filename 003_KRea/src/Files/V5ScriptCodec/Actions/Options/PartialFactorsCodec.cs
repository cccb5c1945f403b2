/*
 * Reads and writes the choice of partial coefficient set for a phase and, for a personalised set,
 * also the coefficient lines that follow it. The encoder appends the selected set; for a
 * personalised set it then adds the base set and puts an ssim line and a lem line on indented
 * continuation lines. The decoder reads the same words and then consumes the ssim or lem lines
 * that directly follow by advancing the script cursor.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using System;

namespace KRea.Files.V5ScriptCodec.Actions.Options
{
    public class PartialFactorsCodec : ActionCodec<ActionCoefficientPartiels>
    {
        protected override string actionProperties => "selectedCoef [personnalizeApproach]";
        /// <summary>
        /// These localized keywords are matched against the first word of following lines while
        /// decoding and placed at the head of the generated coefficient lines while encoding.
        /// </summary>
        private readonly string ssimInstruction = CodecUtility.SsimInstruction.GetLocalizedInstruction();
        private readonly string lemInstruction = CodecUtility.LemInstruction.GetLocalizedInstruction();

        public PartialFactorsCodec()
        {
            instruction = CodecUtility.PartialFactorsInstruction.GetLocalizedInstruction();
            IsDefinedForEachWall = false;
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionCoefficientPartiels action, int wordOffset)
        {
            // The selected set is word 1, and for a personalised set its base is word 2; neither
            // index uses wordOffset.
            action.SelectedPartialCoef = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(1);

            if (action.SelectedPartialCoef == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized = state.CurrentLine.GetWordAsEnum<ProgramCoefficientsPartiels.EnumCoefficientsPartiels>(2);

                // A personalised set must be based on another set, so naming Personnalises again
                // as the base throws a plain Exception.
                if (action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                    throw new Exception();

                // Consumes following lines while one exists, is not empty and starts with the ssim
                // or lem keyword. The index check stops the loop at the last script line, and the
                // Count check avoids reading Words[0] of a blank line. The first other line ends
                // the loop and leaves the cursor on the last consumed line.
                while (state.CurrentLineIndex < state.Script.Count - 1 && state.Script[state.CurrentLineIndex + 1].Words.Count > 0 &&
                    (state.Script[state.CurrentLineIndex + 1].Words[0] == ssimInstruction || state.Script[state.CurrentLineIndex + 1].Words[0] == lemInstruction))
                {
                    state.CurrentLineIndex++;

                    var instruction = state.Script[state.CurrentLineIndex].Words[0];

                    // ssim lines fill Coefficients and lem lines fill CoefficientsMEL, in whatever
                    // order they appear.
                    var co = instruction == ssimInstruction
                        ? action.PersonalizedPartialCoef.Coefficients
                        : action.PersonalizedPartialCoef.CoefficientsMEL;

                    PartialFactorsHelpers.DecodeCoefLine(state.CurrentLine, instruction, co, state.CurrentLineIndex);
                }
            }
        }

        protected override void EncodeProperties(System.Text.StringBuilder line, ActionCoefficientPartiels action)
        {
            line.Append($" {(int)action.SelectedPartialCoef}");

            if (action.SelectedPartialCoef == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                line.Append($" {(int)action.PersonalizedPartialCoef.CoefficientsPartielsNamePersonnalized}");
                // Each coefficient line starts on a new line indented by seven spaces, with the
                // ssim line before the lem line; this is the layout the decoder's lookahead reads
                // back.
                line.Append("\n       ");
                line.Append(PartialFactorsHelpers.GenerateCoefLine(action.PersonalizedPartialCoef.Coefficients, ssimInstruction));
                line.Append("\n       ");
                line.Append(PartialFactorsHelpers.GenerateCoefLine(action.PersonalizedPartialCoef.CoefficientsMEL, lemInstruction));
            }
        }

        protected override ActionCoefficientPartiels GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            return new ActionCoefficientPartiels(parentPhase);
        }
    }
}
