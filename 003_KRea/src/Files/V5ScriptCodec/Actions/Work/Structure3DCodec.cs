/*
 * Reads and writes the 3D structure block of a V5 script. The block is one header line holding the
 * excavation shape, its size or closed flag, head level, initial temperature, horizontal and
 * vertical calculation steps and two optional trailing words; for the free shape, two-word node
 * lines follow, and then comes one line per section. Decode fills the project's existing
 * Structure3D in place, moves state.CurrentLineIndex through the script and leaves it on the last
 * line it consumed. Encode rebuilds the same lines from the model. Both sides choose the section
 * columns from the Anisotropie flag and the 3D thermal option, so a written block reads back with
 * the same layout.
 */
using KRea.Files.Model;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class Structure3DCodec : IV5ScriptCodec
    {
        /// <summary>
        /// Localized keyword that starts the header line: Encode writes it as word 0, and Decode
        /// repeats it in its header syntax error.
        /// </summary>
        private readonly string instruction = CodecUtility.Structure3DInstruction.GetLocalizedInstruction();

        /// <summary>
        /// Expects state.CurrentLine to be the header line. Each of the three parsing stages turns
        /// any failure into a CodecParsingException carrying the current line and the syntax
        /// expected by that stage.
        /// </summary>
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            // A project without a Structure3D is a parse error here rather than a reason to create
            // one, while Encode writes nothing in that case.
            var structure3d = project.Structure3D ?? throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "Structure 3D non initialisée");

            try
            {
                // Word 0 is the instruction, so fields start at word 1. The index advances once
                // per field because every position after the shape depends on which shape was
                // read.
                var currentWordIndex = 1;
                // Structure
                structure3d.FormeFouille = (EnumFormeFouille)state.CurrentLine.GetWordInt(currentWordIndex);
                currentWordIndex++;

                // A rectangle takes two words (L and W) and any other shape takes one closed flag,
                // so Z0 falls at word 4 for a rectangle and at word 3 otherwise.
                if (structure3d.FormeFouille == EnumFormeFouille.Rectangle)
                {
                    state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.RectangularStructure.XLength);
                    currentWordIndex++;
                    state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.RectangularStructure.YLength);
                    currentWordIndex++;
                }
                else
                {
                    // Fixed index 2 is the same position as currentWordIndex at this point,
                    // because only word 1 has been read.
                    structure3d.QuelconqueStructure.IsClosed = (state.CurrentLine.GetWordBool(2));
                    currentWordIndex++;

                }


                state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.CoteTete);
                currentWordIndex++;
                state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.TemperatureInitiale);
                currentWordIndex++;
                state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.PasCalculHorizontal);
                currentWordIndex++;
                state.CurrentLine.WordDoubleToData(currentWordIndex, structure3d.PasCalculVertical);
                currentWordIndex++;

                // LiaisonEcran and Anisotropie are optional trailing words, and Anisotropie can
                // only appear after LiaisonEcran; a missing word leaves the property at its
                // current value. Example: a rectangle header with 9 words (0 to 8) takes
                // LiaisonEcran from word 8 and stops.
                if (currentWordIndex < state.CurrentLine.Words.Count)
                {
                    structure3d.LiaisonEcran = (EnumLiaisonEcran)state.CurrentLine.GetWordInt(currentWordIndex);
                    currentWordIndex++;
                    if (currentWordIndex < state.CurrentLine.Words.Count)
                    {
                        structure3d.Anisotropie = state.CurrentLine.GetWordBool(currentWordIndex);
                        currentWordIndex++;
                    }
                }

            }
            catch
            {
                // Any exception from reading a header word is replaced by this one, which lists
                // the whole header syntax; the original exception is not passed on.
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instruction} FormeFouille [L W]|[Fermer] Z0 T PasH PasV  [LiaisonEcran] [Anisotropie]");
            }

            try
            {
                // Only the free shape has node lines, and they must directly follow the header.
                if (structure3d.FormeFouille == EnumFormeFouille.Quelconque)
                {
                    state.CurrentLineIndex++;
                    // A node line has exactly two words with a numeric first word, while section
                    // lines as Encode writes them have at least five. Example: "    10 20" adds a
                    // node, and "    0 1e6 2e5 0.2 25" ends the node list.
                    while (state.CurrentLineIndex < state.Script.Count && state.CurrentLine.Words.Count == 2 && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
                    {
                        NodeStructure node = new();
                        state.CurrentLine.WordDoubleToData(0, node.X);
                        state.CurrentLine.WordDoubleToData(1, node.Y);
                        // Nodes are appended to whatever the list already holds.
                        structure3d.QuelconqueStructure.Nodes.Add(node);
                        state.CurrentLineIndex++;
                    }

                    // Step back so the index rests on the last node line, or on the header when
                    // there are none; the section stage always begins by stepping forward.
                    state.CurrentLineIndex--;

                }
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "X Y");
            }


            try
            {

                // Move to the first line after the header or after the last node.
                state.CurrentLineIndex++;
                // Every following line whose first word is numeric is a section, and the first
                // non-numeric line, such as the next instruction, ends the block.
                while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
                {
                    Section3D section = new();
                    state.CurrentLine.WordDoubleToData(0, section.BaseSection);
                    // The column layout follows the Anisotropie value just decoded, or the value
                    // the structure already had when the header left it out.
                    if (structure3d.Anisotropie)
                    {

                        state.CurrentLine.WordDoubleToData(1, section.EAv);
                        state.CurrentLine.WordDoubleToData(2, section.EAh);
                        state.CurrentLine.WordDoubleToData(3, section.EIv);
                        state.CurrentLine.WordDoubleToData(4, section.EIh);
                        state.CurrentLine.WordDoubleToData(5, section.GAvh);
                        state.CurrentLine.WordDoubleToData(6, section.GIvh);
                        state.CurrentLine.WordDoubleToData(7, section.vvh);


                        // With thermal effects on and more than 9 words, words 8 and 9 are the
                        // thermal coefficients and word 10 the surface weight; otherwise word 8 is
                        // the weight, so a line written without thermal data still loads.
                        if (Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true && state.CurrentLine.Words.Count > 9)
                        {
                            state.CurrentLine.OptionalWordDoubleToData(8, section.CoefficientDilatationThermiqueHorizontal); //αh
                            state.CurrentLine.OptionalWordDoubleToData(9, section.CoefficientDilatationThermiqueVertical); // αv 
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

                        // Same rule for isotropic sections: with thermal on and more than 5 words,
                        // word 4 is the coefficient and word 5 the weight, otherwise word 4 is the
                        // weight.
                        if (Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true && state.CurrentLine.Words.Count > 5)
                        {
                            state.CurrentLine.OptionalWordDoubleToData(4, section.CoefficientDilatationThermiqueLineiqueIsotrope); //α
                            state.CurrentLine.OptionalWordDoubleToData(5, section.PoidsSurfacique);
                        }
                        else
                        {
                            state.CurrentLine.OptionalWordDoubleToData(4, section.PoidsSurfacique);

                        }

                    }

                    // Sections are appended in script order to whatever the list already holds.
                    structure3d.Sections.Add(section);
                    state.CurrentLineIndex++;


                }
                // Leave the index on the last section line, the same convention the node stage
                // uses.
                state.CurrentLineIndex--;
            }
            catch
            {
                // The syntax shown depends on the anisotropy mode, so it lists the columns that
                // mode actually expects.
                string syntax = structure3d.Anisotropie ? "Z EAv EAh EIv EIh GAvh GIvh νvh [αh αv] W" : "Z EA EI ν [α] W";
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), syntax);
            }

        }

        /// <summary>
        /// Builds the block as a list of lines: the header, then node lines for the free shape,
        /// then one line per section. The state argument is not read here.
        /// </summary>
        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            List<string> script = [];
            Structure3D structure = project.Structure3D;
            // No structure yields no lines at all, not an empty header.
            if (structure is null) return script;

            StringBuilder line = new StringBuilder();
            line.Append($"{instruction}");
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
            // LiaisonEcran is always written but Anisotropie only when true, so an isotropic
            // rectangle header has 9 words and an anisotropic one has 10.
            line.Append($" {(int)structure.LiaisonEcran}");
            if (structure.Anisotropie)
            {
                line.Append($" {structure.Anisotropie.ToIntString()}");
            }

            script.Add(line.ToString());

            // On ajoute les noeuds de la structure Quelconque
            if (structure.FormeFouille == EnumFormeFouille.Quelconque)
            {
                // Each node becomes an indented two-word line, the exact shape the decoder's node
                // loop accepts.
                foreach (NodeStructure node in structure.QuelconqueStructure.Nodes)
                {
                    script.Add("    " + node.X.ToStringExportsCalcul() + " " + node.Y.ToStringExportsCalcul());
                }
            }

            // This is the same thermal switch the decoder checks, read from Project.ActiveProject
            // rather than from the project argument; a null anywhere along the chain counts as
            // off.
            bool thermalEnabled = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false;

            structure.Sections.ForEach(section =>
            {
                StringBuilder sectionLine = new StringBuilder();
                sectionLine.Append($"    {section.BaseSection.ToStringExportsCalcul()}");

                if (structure.Anisotropie)
                {

                    sectionLine.Append($" {section.EAv.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.EAh.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.EIv.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.EIh.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.GAvh.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.GIvh.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.vvh.ToStringExportsCalcul()}");

                    // With thermal on, an anisotropic line grows from 9 words to 11. That passes
                    // the decoder's more-than-9 test, so words 8 and 9 read back as coefficients
                    // and word 10 as the weight.
                    if (thermalEnabled)
                    {
                        sectionLine.Append($" {section.CoefficientDilatationThermiqueHorizontal.ToStringExportsCalcul()}");
                        sectionLine.Append($" {section.CoefficientDilatationThermiqueVertical.ToStringExportsCalcul()}");
                    }
                    sectionLine.Append($" {section.PoidsSurfacique.ToStringExportsCalcul()}");

                }
                else
                {
                    sectionLine.Append($" {section.EA.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.EI.ToStringExportsCalcul()}");
                    sectionLine.Append($" {section.CoeffPoisson.ToStringExportsCalcul()}");

                    // In the same way, an isotropic line grows from 5 words to 6 and passes the
                    // decoder's more-than-5 test.
                    if (thermalEnabled)
                    {
                        sectionLine.Append($" {section.CoefficientDilatationThermiqueLineiqueIsotrope.ToStringExportsCalcul()}");
                    }

                    sectionLine.Append($" {section.PoidsSurfacique.ToStringExportsCalcul()}");
                }

                script.Add(sectionLine.ToString());
            });

            return script;
        }

    }


}
