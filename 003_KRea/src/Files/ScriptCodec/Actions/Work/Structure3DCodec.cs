/*
 * Reads and writes the 3D structure block of a script. The block is one header line with the
 * excavation shape and global parameters, then a run of "X Y" node lines if the shape is not a
 * rectangle, then a run of section lines. Decode fills the project's existing Structure3D in place
 * and moves state.CurrentLineIndex across the node and section lines. It leaves the index on the
 * last line it consumed. Encode builds the same layout as a list of strings. The section column
 * layout depends on the Anisotropie flag and the project's UseThermalEffects3D option, so both
 * directions must read these the same way.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class Structure3DCodec : IV5ScriptCodec
{
    /// <summary>
    /// Localized instruction keyword, written as the first word of the header line and used in the
    /// syntax shown by parse errors.
    /// </summary>
    private readonly string _instruction = CodecUtility.Structure3DInstruction.GetLocalizedInstruction();

    /// <summary>
    /// The project must already hold a Structure3D; decoding only sets its values and adds to its
    /// lists, it never creates one.
    /// </summary>
    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        Structure3D structure = project.Structure3D ?? throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "Structure 3D non initialisée");
        try
        {
            // Word 0 is the instruction, so fields start at word 1.
            int wordOffset = 1;
            structure.FormeFouille = (EnumFormeFouille)state.CurrentLine.GetWordInt(wordOffset);
            wordOffset++;
            // A rectangle takes two words for its lengths (words 2 and 3), which puts CoteTete at
            // word 4. Any other shape takes one closed flag at word 2, which puts CoteTete at word
            // 3.
            if (structure.FormeFouille == EnumFormeFouille.Rectangle)
            {
                state.CurrentLine.WordDoubleToData(wordOffset, structure.RectangularStructure.XLength);
                wordOffset++;
                state.CurrentLine.WordDoubleToData(wordOffset, structure.RectangularStructure.YLength);
                wordOffset++;
            }
            else
            {
                structure.QuelconqueStructure.IsClosed = state.CurrentLine.GetWordBool(2);
                wordOffset++;
            }
            state.CurrentLine.WordDoubleToData(wordOffset, structure.CoteTete);
            wordOffset++;
            state.CurrentLine.WordDoubleToData(wordOffset, structure.TemperatureInitiale);
            wordOffset++;
            state.CurrentLine.WordDoubleToData(wordOffset, structure.PasCalculHorizontal);
            wordOffset++;
            state.CurrentLine.WordDoubleToData(wordOffset, structure.PasCalculVertical);
            wordOffset++;
            // LiaisonEcran and Anisotropie are optional trailing words, read only if the line is
            // long enough. Anisotropie is read only after LiaisonEcran.
            if (wordOffset < state.CurrentLine.Words.Count)
            {
                structure.LiaisonEcran = (EnumLiaisonEcran)state.CurrentLine.GetWordInt(wordOffset);
                wordOffset++;
                if (wordOffset < state.CurrentLine.Words.Count)
                {
                    structure.Anisotropie = state.CurrentLine.GetWordBool(wordOffset);
                    wordOffset++;
                }
            }
        }
        catch
        {
            // Any failure while reading the header is reported with the full expected header
            // syntax.
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " FormeFouille [L W]|[Fermer] Z0 T PasH PasV  [LiaisonEcran] [Anisotropie]");
        }

        try
        {
            // A node line must have exactly two words with a numeric first word. The loop stops at
            // the first line that fails this test or at the end of the script.
            if (structure.FormeFouille == EnumFormeFouille.Quelconque)
            {
                state.CurrentLineIndex++;
                while (state.CurrentLineIndex < state.Script.Count
                    && state.CurrentLine.Words.Count == 2
                    && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
                {
                    NodeStructure node = new();
                    state.CurrentLine.WordDoubleToData(0, node.X);
                    state.CurrentLine.WordDoubleToData(1, node.Y);
                    structure.QuelconqueStructure.Nodes.Add(node);
                    state.CurrentLineIndex++;
                }
                // Steps back so the index rests on the last node line. If there were no node
                // lines, it rests on the header line again.
                state.CurrentLineIndex--;
            }
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "X Y");
        }

        try
        {
            // A section line is any line whose first word is numeric; unlike node lines, the word
            // count is not checked.
            state.CurrentLineIndex++;
            while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
            {
                Section3D section = new();
                state.CurrentLine.WordDoubleToData(0, section.BaseSection);
                // Anisotropie must already come from the header, because it chooses the column
                // layout for every section line.
                if (structure.Anisotropie)
                {
                    state.CurrentLine.WordDoubleToData(1, section.EAv);
                    state.CurrentLine.WordDoubleToData(2, section.EAh);
                    state.CurrentLine.WordDoubleToData(3, section.EIv);
                    state.CurrentLine.WordDoubleToData(4, section.EIh);
                    state.CurrentLine.WordDoubleToData(5, section.GAvh);
                    state.CurrentLine.WordDoubleToData(6, section.GIvh);
                    state.CurrentLine.WordDoubleToData(7, section.Vvh);
                    // Thermal columns are read only when the option is on and the line has at
                    // least 10 words. Then words 8 and 9 are the coefficients and word 10 is the
                    // weight. With the option on but only 9 words, word 8 is read as the weight.
                    if ((project.ProjectOptions?.UseThermalEffects3D ?? false) && state.CurrentLine.Words.Count > 9)
                    {
                        state.CurrentLine.OptionalWordDoubleToData(8, section.CoefficientDilatationThermiqueHorizontal);
                        state.CurrentLine.OptionalWordDoubleToData(9, section.CoefficientDilatationThermiqueVertical);
                        state.CurrentLine.OptionalWordDoubleToData(10, section.PoidsSurfacique);
                    }
                    else
                    {
                        state.CurrentLine.OptionalWordDoubleToData(8, section.PoidsSurfacique);
                    }
                }
                else
                {
                    state.CurrentLine.WordDoubleToData(1, section.EA);
                    state.CurrentLine.WordDoubleToData(2, section.EI);
                    state.CurrentLine.WordDoubleToData(3, section.CoeffPoisson);
                    // Same rule for isotropic sections: with more than 5 words, word 4 is the
                    // thermal coefficient and word 5 is the weight; otherwise word 4 is the
                    // weight.
                    if ((project.ProjectOptions?.UseThermalEffects3D ?? false) && state.CurrentLine.Words.Count > 5)
                    {
                        state.CurrentLine.OptionalWordDoubleToData(4, section.CoefficientDilatationThermiqueLineiqueIsotrope);
                        state.CurrentLine.OptionalWordDoubleToData(5, section.PoidsSurfacique);
                    }
                    else
                    {
                        state.CurrentLine.OptionalWordDoubleToData(4, section.PoidsSurfacique);
                    }
                }
                structure.Sections.Add(section);
                state.CurrentLineIndex++;
            }
            // Leaves the index on the last section line consumed, or on the previous line if there
            // were none.
            state.CurrentLineIndex--;
        }
        catch
        {
            // The expected column list in the error matches the layout chosen by Anisotropie.
            string header = structure.Anisotropie ? "Z EAv EAh EIv EIh GAvh GIvh νvh [αh αv] W" : "Z EA EI ν [α] W";
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), header);
        }
    }

    /// <summary>
    /// Returns an empty list when the project has no Structure3D, so nothing is written for it.
    /// </summary>
    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new();
        if (project.Structure3D is not Structure3D structure)
        {
            return script;
        }
        StringBuilder line = new();
        line.Append($"{_instruction}");
        line.Append($" {(int)structure.FormeFouille}");
        if (structure.FormeFouille == EnumFormeFouille.Rectangle)
        {
            line.Append($" {structure.RectangularStructure.XLength.ToStringExportsCalcul()}");
            line.Append($" {structure.RectangularStructure.YLength.ToStringExportsCalcul()}");
        }
        else
        {
            line.Append($" {structure.QuelconqueStructure.IsClosed.ToIntString()}");
        }
        line.Append($" {structure.CoteTete.ToStringExportsCalcul()}");
        line.Append($" {structure.TemperatureInitiale.ToStringExportsCalcul()}");
        line.Append($" {structure.PasCalculHorizontal.ToStringExportsCalcul()}");
        line.Append($" {structure.PasCalculVertical.ToStringExportsCalcul()}");
        // LiaisonEcran is always written, but Anisotropie only when true. The decoder reads that
        // last word only if it is present.
        line.Append($" {(int)structure.LiaisonEcran}");
        if (structure.Anisotropie)
        {
            line.Append($" {structure.Anisotropie.ToIntString()}");
        }
        script.Add(line.ToString());
        // Node lines are indented and hold exactly two words, which passes the decoder's two-word
        // test.
        if (structure.FormeFouille == EnumFormeFouille.Quelconque)
        {
            foreach (NodeStructure node in structure.QuelconqueStructure.Nodes)
            {
                script.Add("    " + node.X.ToStringExportsCalcul() + " " + node.Y.ToStringExportsCalcul());
            }
        }

        // On writing, thermal columns depend only on the option. An anisotropic line with thermal
        // data has 11 words, which meets the decoder's more-than-9 check.
        bool thermalEnabled = project.ProjectOptions?.UseThermalEffects3D ?? false;
        structure.Sections.ForEach(section =>
        {
            StringBuilder line = new();
            line.Append($"    {section.BaseSection.ToStringExportsCalcul()}");
            if (structure.Anisotropie)
            {
                line.Append($" {section.EAv.ToStringExportsCalcul()}");
                line.Append($" {section.EAh.ToStringExportsCalcul()}");
                line.Append($" {section.EIv.ToStringExportsCalcul()}");
                line.Append($" {section.EIh.ToStringExportsCalcul()}");
                line.Append($" {section.GAvh.ToStringExportsCalcul()}");
                line.Append($" {section.GIvh.ToStringExportsCalcul()}");
                line.Append($" {section.Vvh.ToStringExportsCalcul()}");
                if (thermalEnabled)
                {
                    line.Append($" {section.CoefficientDilatationThermiqueHorizontal.ToStringExportsCalcul()}");
                    line.Append($" {section.CoefficientDilatationThermiqueVertical.ToStringExportsCalcul()}");
                }
            }
            else
            {
                line.Append($" {section.EA.ToStringExportsCalcul()}");
                line.Append($" {section.EI.ToStringExportsCalcul()}");
                line.Append($" {section.CoeffPoisson.ToStringExportsCalcul()}");
                if (thermalEnabled)
                {
                    line.Append($" {section.CoefficientDilatationThermiqueLineiqueIsotrope.ToStringExportsCalcul()}");
                }
            }
            // The weight is always the last column, whatever the layout.
            line.Append($" {section.PoidsSurfacique.ToStringExportsCalcul()}");
            script.Add(line.ToString());
        });

        return script;
    }
}
