/*
 * Converts a backfill action into a header line holding the backfill soil's quoted name and top
 * level, followed by a second line of soil properties. The decoder steps to that second line
 * itself before handing over to SoilPropertiesHelper, and the encoder inserts the matching line
 * break.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class Remblaiement3DCodec : SideActionCodec<ActionRemblaiement3D>
	{
		public Remblaiement3DCodec()
		{
			instruction = CodecUtility.BackfillInstruction.GetLocalizedInstruction();
			allowScreenChoice = true;
		}

		//Limitation: pour encoder le ou les numéros d'écran, il faudrait connaître la liste des écrans du projet : non fait
		protected override string actionProperties => "\"Nom du sol\" Zt";
		protected override int AllowedFromPhase => 1;

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRemblaiement3D action, int wordOffset)
		{
			// A soil is created only when the action has none, so an existing one is filled in
			// place.
			if (action.SolRemblai == null)
			{
				action.SolRemblai = new KReaBusinessLibrary.DonneesInitiales.Soil();
			}
			action.SolRemblai.isInRemblai = true;
			var index = 2 + wordOffset;
			action.SolRemblai.Nom = state.CurrentLine.GetWordStringContent(index);
			state.CurrentLine.WordDoubleToData(index + 1, action.SolRemblai.NiveauToitCouche);
			// The properties sit on the next line, so the index moves there and they are read from
			// word 0.
			state.CurrentLineIndex++;

			SoilPropertiesHelper.DecodeSoilProperties(state, action.SolRemblai, instruction + " \"Nom\"", 0, true);
		}

		protected override void EncodeProperties(StringBuilder line, ActionRemblaiement3D action)
		{
			line.Append($" \"{action.SolRemblai.Nom}\"");
			line.Append($" {action.SolRemblai.NiveauToitCouche.ToStringExportsCalcul()}");

			// When both increments are zero, paramAvances is cleared on the action's soil before
			// its properties are written.
			if (action.SolRemblai.IncrementCoefficientReactionHorizontalProf.Value == 0 && action.SolRemblai.IncrementCohesion.Value == 0)
				action.SolRemblai.paramAvances = false;

			// The line break plus indent puts the properties on the line the decoder reads after
			// the header.
			line.Append("\n       ");

			SoilPropertiesHelper.EncodeSoilProperties(action.SolRemblai, line, "    ", true);
		}

		protected override ActionRemblaiement3D GetNewAction(Phase parentPhase)
		{
			return new ActionRemblaiement3D(parentPhase);
		}
	}
}
