/*
 * Reads and writes a backfill action as a side action. Its line holds a soil name and a top level,
 * optionally followed by five slope words, and the backfill soil properties sit on the following
 * script line.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class BackfillCodec : SideActionCodec<ActionRemblaiement>
	{
		public BackfillCodec() : base() => instruction = CodecUtility.BackfillInstruction.GetLocalizedInstruction();

		protected override string actionProperties => "Nom Zt [Type Zb A B AlphaE]";
		protected override int AllowedFromPhase => 0;

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRemblaiement action, int wordOffset)
		{
			// Param Remblai : isRemblai = true
			action.SolRemblai.isInRemblai = true;

			// "nom" zt
			action.SolRemblai.Nom = state.CurrentLine.GetWordStringContent(2 + wordOffset);
			// Word 1 plus offset is the side already read by SideActionCodec, so the name and top
			// level start at index 2 plus offset.
			state.CurrentLine.WordDoubleToData(3 + wordOffset, action.SolRemblai.NiveauToitCouche);

			// Param Talus : if
			if (state.CurrentLine.Words.Count > 4 + wordOffset)
			{
				// The slope part is optional and is switched on when the line has a word at index
				// 4 plus offset. For a single-wall line "X 1 "Sable" 3.5" there are four words, so
				// it stays off.
				action.optionTalusRisberme.IsActif = true;

				action.optionTalusRisberme.TypeTalusRisberme = state.CurrentLine.GetWordAsEnum<OptionTalusRisberme.EnumTalusRisberme>(4 + wordOffset);
				// The head level is not written by EncodeProperties; it is copied from the top
				// level on each decode.
				action.optionTalusRisberme.zTete.Value = action.SolRemblai.NiveauToitCouche.Value;
				state.CurrentLine.WordDoubleToData(5 + wordOffset, action.optionTalusRisberme.zBase);
				state.CurrentLine.WordDoubleToData(6 + wordOffset, action.optionTalusRisberme.aDistanceTete);
				state.CurrentLine.WordDoubleToData(7 + wordOffset, action.optionTalusRisberme.bDistanceBase);
				state.CurrentLine.WordDoubleToData(8 + wordOffset, action.optionTalusRisberme.aeCoefMultiplicateur);
			}

			// Param Soil L23 : "nom"
			state.CurrentLineIndex++;
			// Decoding moves CurrentLineIndex to the next line before reading soil properties,
			// matching the newline that EncodeProperties puts inside its single output string.
			SoilPropertiesHelper.DecodeSoilProperties(state, action.SolRemblai, instruction + " \"Nom\"", 0, false);
		}

		protected override void EncodeProperties(StringBuilder line, ActionRemblaiement action)
		{
			// Param Remblai
			line.Append($" \"{action.SolRemblai.Nom}\"");
			line.Append($" {action.SolRemblai.NiveauToitCouche.ToStringExportsCalcul()}");

			// Param Talus & Risberme
			if (action.optionTalusRisberme.IsActif)
			{
				line.Append($" {(int)action.optionTalusRisberme.TypeTalusRisberme}");
				line.Append($" {action.optionTalusRisberme.zBase.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.aDistanceTete.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.bDistanceBase.ToStringExportsCalcul()}");
				line.Append($" {action.optionTalusRisberme.aeCoefMultiplicateur.ToStringExportsCalcul()}");
			}

			// Param Soil L23 : "nom"
			line.Append("\n       ");
			SoilPropertiesHelper.EncodeSoilProperties(action.SolRemblai, line, "    ", false);
		}

		protected override ActionRemblaiement GetNewAction(Phase parentPhase) => new(parentPhase);
	}
}
