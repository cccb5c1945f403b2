/*
 * Reads and writes the script line for a 3D point force through the deactivatable base codec. The
 * line has two forms: activation, which gives the node position and the three force components,
 * and modification, which gives only the components. Each encoder writes its values in the same
 * order its decoder reads them, so a written line reads back to the same values.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class ForcePonctuelle3DCodec : DeactivatableActionCodec<ActionForcePonctuelle3D>
    {
        public ForcePonctuelle3DCodec()
        {
            instruction = CodecUtility.ForceInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties { get => "Z X Y Qx Qy Qz"; }

        protected override string modificationProperties { get => "Qx Qy Qz"; }

        /// <summary>
        /// Reads words 2 to 7 past wordOffset: node level, global X and global Y, then Qx, Qy and
        /// Qz. These fill the action's node and force data in place.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionForcePonctuelle3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.Noeud.LevelPoint);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Noeud.GlobalX);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Noeud.GlobalY);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurForceX);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurForceY);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ValeurForceZ);
        }

        /// <summary>
        /// Modification values start one word later, at 3 plus wordOffset. Only the three force
        /// components change; the node position is not touched.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionForcePonctuelle3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurForceX);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurForceY);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurForceZ);
        }

        /// <summary>
        /// Appends each value with a leading space, in the order DecodeActivationProperties reads
        /// them.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionForcePonctuelle3D action)
        {
            line.Append($" {action.Noeud.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurForceX.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurForceY.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurForceZ.ToStringExportsCalcul()}");
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionForcePonctuelle3D action)
        {
            line.Append($" {action.ValeurForceX.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurForceY.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurForceZ.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Returns a fresh force action bound to the given phase.
        /// </summary>
        protected override ActionForcePonctuelle3D GetNewAction(Phase parentPhase)
        {
            return new ActionForcePonctuelle3D(parentPhase);
        }
    }
}
