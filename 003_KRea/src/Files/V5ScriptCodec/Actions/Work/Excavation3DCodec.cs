/*
 * Encodes and decodes a 3D excavation as a side action that carries a screen number and one
 * excavation level, Zh.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class Excavation3DCodec : SideActionCodec<ActionExcavation3D>
	{
		public Excavation3DCodec() : base()
		{
			instruction = CodecUtility.ExcavationInstruction.GetLocalizedInstruction();
			allowScreenChoice = true; // Important pour lire/écrire le numéro d'écran
		}

		protected override string actionProperties => "Zh";
		protected override int AllowedFromPhase => 0;

		/// <summary>
		/// Index 1 plus offset holds the side, so Zh is at 2 plus offset. With one wall and "X 3 1
		/// -5", reading screen 3 makes the offset 1, the side is word 2 and Zh is word 3.
		/// </summary>
		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionExcavation3D action, int wordOffset) => 
			state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauExcavation);

		protected override void EncodeProperties(StringBuilder line, ActionExcavation3D action) => 
			line.Append($" {action.NiveauExcavation.ToStringExportsCalcul()}");

		protected override ActionExcavation3D GetNewAction(Phase parentPhase) => new(parentPhase);
	}
}
