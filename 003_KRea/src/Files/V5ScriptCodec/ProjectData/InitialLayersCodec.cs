/*
 * Decodes and encodes the current wall's soil layers, one line per layer. Each line holds a quoted
 * name, NiveauToitCouche, and further properties that SoilPropertiesHelper handles from word 3 on.
 * A layer is added to the wall only after its whole line has parsed.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.ProjectData;

public class InitialLayersCodec : IV5ScriptCodec
{
    private readonly string instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        var donneesInitialesWall = state.CurrentWallProjectData(project);
        // The constructor gets the next one-based position, for example 3 when the wall already
        // has two layers.
        Soil soil = new Soil(donneesInitialesWall.CouchesSol.Count + 1);
        try
        {
            soil.Nom = state.CurrentLine.GetWordStringContent(1);
            // A name already used by another layer of the same wall is rejected with its own
            // message.
            if (donneesInitialesWall.CouchesSol.Any(s => s.Nom == soil.Nom))
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("SoilUniqueName"));

            state.CurrentLine.WordDoubleToData(2, soil.NiveauToitCouche);
        }
        catch (CodecParsingException)
        {
            throw;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " \"Nom\" z ...");
        }

        // This call sits outside the try, so errors raised by the helper reach the caller exactly
        // as thrown.
        SoilPropertiesHelper.DecodeSoilProperties(state, soil, instruction + " \"Nom\" z", 3, false);

        // Because the layer is added last, a failing line leaves CouchesSol unchanged.
        donneesInitialesWall.AddSoil(soil);
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new List<string>();

        var donneesInitiales = state.CurrentWallProjectData(project);
        donneesInitiales.CouchesSol.ForEach(layer =>
        {
            System.Text.StringBuilder currentLine = new System.Text.StringBuilder();

            currentLine.Append($"{instruction}");
            currentLine.Append($" \"{layer.Nom}\"");
            currentLine.Append($" {layer.NiveauToitCouche.ToStringExportsCalcul()}");

            SoilPropertiesHelper.EncodeSoilProperties(layer, currentLine, "", false);
            script.Add(currentLine.ToString());
        });

        return script;
    }
}
