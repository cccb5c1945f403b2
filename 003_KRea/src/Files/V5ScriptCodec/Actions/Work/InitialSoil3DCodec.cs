/*
 * Reads one initial soil layer from a script line into the project's first data set and writes
 * every layer of that set back, one chunk each. Each line holds the quoted name, the top level z,
 * and then the soil properties handled by SoilPropertiesHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class InitialSoil3DCodec : IV5ScriptCodec
	{
		/// <summary>
		/// The keyword is taken from the first '|'-separated part of LayerInstruction, without
		/// localization.
		/// </summary>
		private readonly string instruction = CodecUtility.LayerInstruction.Split('|')[0];

		public void Decode(IV5ScriptDecoderState state, Project project)
		{
			var donneesProjet = project.DonneesProjet1;
			// The new layer is numbered one past the current layer count.
			var layer = new Soil(donneesProjet.CouchesSol.Count + 1);
			try
			{
				layer.Nom = state.CurrentLine.GetWordStringContent(1);
				// Layer names must be unique, and a repeated name raises a localized error.
				if (donneesProjet.CouchesSol.Any(s => s.Nom == layer.Nom))
					throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("SoilUniqueName"));
				state.CurrentLine.WordDoubleToData(2, layer.NiveauToitCouche);
			}
			catch (CodecParsingException)
			{
				throw;
			}
			catch
			{
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " \"Nom\" z ...");
			}

			// Soil properties start at word 3, after the keyword, the name and the level.
			SoilPropertiesHelper.DecodeSoilProperties(state, layer, instruction + " \"Nom\" z", 3, true);
			
			donneesProjet.AddSoil(layer);
		}

		public List<String> Encode(IV5ScriptDecoderState state, Project project)
		{
			var encodedChunks = new List<String>();
			var donneesProjet = project.DonneesProjet1;
			//Toutes les couches
			donneesProjet.CouchesSol.ForEach(layer =>
			{
				var text = new StringBuilder();
				text.Append($"{instruction}");
				text.Append($" \"{layer.Nom}\"");
				text.Append($" {layer.NiveauToitCouche.ToStringExportsCalcul()}");
				SoilPropertiesHelper.EncodeSoilProperties(layer, text, "", true);

				encodedChunks.Add(text.ToString());
			});
			return encodedChunks;
		}
	}
}
