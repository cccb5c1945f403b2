/*
 * Decodes and encodes a 3D soil redefinition: a screen number, the quoted name of an existing
 * layer, then new soil properties. The decoder looks the layer up in the soil geometry for the
 * action's side and phase and builds a marked copy of it. It keeps the original on the action as
 * SolAModifier, so both versions stay available. The encoder writes only the screen number, the
 * modified soil's name and its properties.
 */
using System.Linq;
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class SoilModification3DCodec : SideActionCodec<ActionRedefinitionCouchesSols3D>
	{
		public SoilModification3DCodec()
		{
			instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();
			allowLeftAndRight = true;
			allowScreenChoice = true;
		}
		protected override string actionProperties => $"{CodecUtility.Localize("ScreenNumber")} {CodecUtility.Localize("Name")} ...[{CodecUtility.Localize("SoilProperties")}]";

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRedefinitionCouchesSols3D action, int wordOffset)
		{
			//3D
			var varouNumberIndex = 2 + wordOffset;
			var scraNum = state.CurrentLine.GetWordInt(varouNumberIndex);
			action.NumeroEcran = scraNum;
			// A screen number of 0 sets UnSeulEcran to false, and any other value sets it to true.
			action.UnSeulEcran = (scraNum == 0) ? false : true;
			// The set of layers searched depends on the value of action.CoteApplication and
			// action.ParentPhase at this point.
			var geometrieSol = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(action.CoteApplication, action.ParentPhase);
			string soilName = state.CurrentLine.GetWordStringContent(3 + wordOffset);
			var soilAModifier = geometrieSol.Find(s => s.Nom == soilName);
			// An unknown name is an error that shows the expected syntax, and nothing is assigned
			// to the action.
			if (soilAModifier == null)
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instruction} {CodecUtility.Localize("ScreenNumber")} \"{CodecUtility.Localize("Name")}\" ...");
			action.SolApresModifications = new Soil();
			action.SolAModifier = soilAModifier;
			action.SolApresModifications.CopyFrom(soilAModifier);  //Copie tout, mais pas l'indice d'identification initial
			action.SolApresModifications.isModified = true;
			// The copy carries the same Identifiant as the layer it replaces.
			action.SolApresModifications.Identifiant = soilAModifier.Identifiant;
			// Properties start at word 4 + wordOffset, after the screen number and name.
			SoilPropertiesHelper.DecodeSoilProperties(state, action.SolApresModifications, $"{instruction} {CodecUtility.Localize("ScreenNumber")} \"{CodecUtility.Localize("Name")}\"", 4 + wordOffset, true);
		}

		protected override void EncodeProperties(StringBuilder line, ActionRedefinitionCouchesSols3D action)
		{
			line.Append($" {action.NumeroEcran}");
			line.Append($" \"{action.SolApresModifications.Nom}\"");
			SoilPropertiesHelper.EncodeSoilProperties(action.SolApresModifications, line, "    ", true);
		}

		protected override ActionRedefinitionCouchesSols3D GetNewAction(Phase parentPhase)
		{
			return new ActionRedefinitionCouchesSols3D(parentPhase);
		}
	}
}
