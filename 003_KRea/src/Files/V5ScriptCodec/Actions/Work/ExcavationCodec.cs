/*
 * Reads and writes an excavation action's script line: a required excavation level, optionally
 * followed by a slope/berm block made of a type, a top level and three coefficients. The decoder
 * turns the block on only when the line has enough words. The encoder writes the block back only
 * when it is active, in the same word order the decoder reads.
 */
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class ExcavationCodec : SideActionCodec<ActionExcavationEau>
	{
		public ExcavationCodec()
		{
			instruction = CodecUtility.ExcavationInstruction.GetLocalizedInstruction();
		}
		protected override string actionProperties => "Zh/Zb [Type Zt A B AlphaE]";
		protected override int AllowedFromPhase => 0;

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionExcavationEau action, int wordOffset)
		{
			state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauExcavation);
			// The slope block is optional. With wordOffset 0, any line of four words or more
			// switches it on, while a three-word line leaves IsActif as it was.
			if (state.CurrentLine.Words.Count > 3 + wordOffset)
			{
				action.optionTalusRisberme.IsActif = true;
				action.optionTalusRisberme.TypeTalusRisberme = state.CurrentLine.GetWordAsEnum<OptionTalusRisberme.EnumTalusRisberme>(3 + wordOffset);
				// The base level is not stored in the script. It is set to the excavation level
				// read above, which is why the encoder writes no separate value for it.
				action.optionTalusRisberme.zBase.Value = action.NiveauExcavation.Value;
				state.CurrentLine.WordDoubleToData(4 + wordOffset, action.optionTalusRisberme.zTete);
				state.CurrentLine.WordDoubleToData(5 + wordOffset, action.optionTalusRisberme.aDistanceTete);
				state.CurrentLine.WordDoubleToData(6 + wordOffset, action.optionTalusRisberme.bDistanceBase);
				state.CurrentLine.WordDoubleToData(7 + wordOffset, action.optionTalusRisberme.aeCoefMultiplicateur);
			}
		}

		protected override void EncodeProperties(StringBuilder line, ActionExcavationEau action)
		{
			line.Append($" {action.NiveauExcavation.ToStringExportsCalcul()}");
			if (action.optionTalusRisberme.IsActif)
			{
				// The slope type is written as its integer value, which GetWordAsEnum reads back
				// when decoding.
				line.Append($" {(int)action.optionTalusRisberme.TypeTalusRisberme}");
				line.Append($" {action.optionTalusRisberme.zTete.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.aDistanceTete.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.bDistanceBase.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.aeCoefMultiplicateur.ToStringExportsCalcul()}");
			}
		}

		protected override ActionExcavationEau GetNewAction(Phase parentPhase)
		{
			return new ActionExcavationEau(parentPhase);
		}
	}
}
