/*
 * Decodes and encodes a soil redefinition without a screen number: the quoted name of a layer that
 * already exists at the action's side and phase, followed by the properties that change. The
 * decoded action keeps the found layer as SolAModifier and a copy marked isModified as
 * SolApresModifications. The encoder writes back only the copy's name and properties.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class SoilModificationCodec : SideActionCodec<ActionRedefinitionCouchesSols>
	{
		public SoilModificationCodec()
		{
			instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();
			allowLeftAndRight = true;
		}
		protected override string actionProperties => CodecUtility.Localize("Name") + " ...[" + CodecUtility.Localize("SoilProperties") + "]";
		
		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRedefinitionCouchesSols action, int wordOffset)
		{
			var geometrieSol = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(action.CoteApplication, action.ParentPhase);
			string soilName = state.CurrentLine.GetWordStringContent(2 + wordOffset);
			// Matching is by exact name among the layers returned by GetGeometrieSol for this side
			// and phase.
			var soilAModifier = geometrieSol.Find(s => s.Nom == soilName);
			if (soilAModifier == null)
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " \"" + CodecUtility.Localize("Name") + "\" ...");
			// The properties below are decoded onto this new object rather than onto SolAModifier.
			action.SolApresModifications = new Soil();
			action.SolAModifier = soilAModifier;
			action.SolApresModifications.CopyFrom(soilAModifier);  //Copie tout, mais pas l'indice d'identification initial
			action.SolApresModifications.isModified = true;
			action.SolApresModifications.Identifiant = soilAModifier.Identifiant;
			// Properties start at word 3 + wordOffset, right after the name. Unlike the 3D codec,
			// no trailing true argument is passed here or to the encoder.
			SoilPropertiesHelper.DecodeSoilProperties(state, action.SolApresModifications, instruction + " \"" + CodecUtility.Localize("Name") + "\"", 3 + wordOffset);
		}

		protected override void EncodeProperties(StringBuilder line, ActionRedefinitionCouchesSols action)
		{
			line.Append($" \"{action.SolApresModifications.Nom}\"");
			SoilPropertiesHelper.EncodeSoilProperties(action.SolApresModifications, line, "    ");
		}

		protected override ActionRedefinitionCouchesSols GetNewAction(Phase parentPhase)
		{
			return new ActionRedefinitionCouchesSols(parentPhase);
		}
	}
}
