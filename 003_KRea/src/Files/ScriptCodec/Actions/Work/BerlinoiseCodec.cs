/*
 * Decodes and encodes a berlinoise action whose only property, NiveauPiedBlindage, is written as a
 * single level word after the words handled by ActionCodec.
 */
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;


namespace KRea.Files.ScriptCodec.Actions.Work
{
    public class BerlinoiseCodec : ActionCodec<ActionPoseBlindage>
    {
        protected override string ActionProperties => "z";
        public BerlinoiseCodec()
        {
            instruction = CodecUtility.BerlinoiseInstruction.GetLocalizedInstruction();
        }
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPoseBlindage action, int wordOffset)
        {
            // The level is word 1+wordOffset, right after the words the base has consumed.
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauPiedBlindage);
        }

        protected override void EncodeProperties(StringBuilder line, ActionPoseBlindage action)
        {
            line.Append($" {action.NiveauPiedBlindage.ToStringExportsCalcul()}");
        }
        protected override ActionPoseBlindage GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            return new ActionPoseBlindage(parentPhase);
        }

    }
}
