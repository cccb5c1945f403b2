/*
 * Decodes and encodes a 3D excavation on one wall side, carrying a single excavation level after
 * the side word; SideActionCodec handles the wall, screen and side words.
 */
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Work
{
    public class Excavation3DCodec : SideActionCodec<ActionExcavation3D>
    {

        public Excavation3DCodec()
        {
            instruction = CodecUtility.ExcavationInstruction.GetLocalizedInstruction();
            // allowLeftAndRight keeps its false default, so a both-sides value is refused on
            // decode.
            allowScreenChoice = false;
        }
        protected override string ActionProperties => "Zh";
        protected override int AllowedFromPhase => 0;
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionExcavation3D action, int wordOffset)
        {
            // Word 1+wordOffset is the side, so the level is word 2+wordOffset.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauExcavation);
        }

        protected override void EncodeProperties(StringBuilder line, ActionExcavation3D action)
        {
            line.Append($" {action.NiveauExcavation.ToStringExportsCalcul()}");
        }
        
        protected override ActionExcavation3D GetNewAction(Phase parentPhase)
        {
            return new ActionExcavation3D(parentPhase);
        }
    }
}
