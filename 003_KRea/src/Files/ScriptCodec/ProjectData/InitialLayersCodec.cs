/*
 * Decodes one layer instruction into a new Soil added to the current wall's project data, and
 * encodes every layer of that wall back as one line each. Decode reads the name from word 1 and
 * the top level from word 2, and rejects a name the wall already uses. It then passes the
 * remaining words, from word 3 on, to SoilPropertiesHelper. Encode writes the quoted name, the
 * level and the same property set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.ProjectData;
public class InitialLayersCodec : IV5ScriptCodec
{
  private readonly string _instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();
  public void Decode(IV5ScriptDecoderState state, Project project)
  {
    DonneesProjet projectData = state.CurrentWallProjectData(project);
    // The constructor gets one more than the current layer count; for the first layer of a wall
    // that is 1.
    Soil soil = new (projectData.CouchesSol.Count+1);
    try
    {
      soil.Nom = state.CurrentLine.GetWordStringContent(1);
      // Names must be unique within the current wall only, because the check runs on this wall's
      // CouchesSol.
      if (projectData.CouchesSol.Any(s => s.Nom == soil.Nom))
        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(),CodecUtility.Localize("SoilUniqueName")!);
      state.CurrentLine.WordDoubleToData(2, soil.NiveauToitCouche);
    }
    catch (CodecParsingException) { throw; }
    catch { throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " \"Nom\" z ..."); }
    // Properties start at word 3, and the helper uses the passed usage text in its error messages.
    SoilPropertiesHelper.DecodeSoilProperties(state, soil, _instruction+ " \"Nom\" z",3, false);

    // The soil is added only after every word has parsed, so a failing line leaves the layer list
    // unchanged.
    projectData.AddSoil(soil);
  }

  public List<string> Encode(IV5ScriptDecoderState state, Project project)
  {
    var script = new List<string>();
    DonneesProjet projectData = state.CurrentWallProjectData(project);
    projectData.CouchesSol.ForEach(layer =>
    {
      StringBuilder sb = new();
      sb.Append($"{_instruction}");
      // The name is quoted because Decode splits words on spaces outside quotes, which keeps a
      // name that contains spaces as one word.
      sb.Append($" \"{layer.Nom}\"");
      sb.Append($" {layer.NiveauToitCouche.ToStringExportsCalcul()}");
      SoilPropertiesHelper.EncodeSoilProperties(layer, sb, "", false);
      script.Add(sb.ToString());
    });

    return script;
  }
}
