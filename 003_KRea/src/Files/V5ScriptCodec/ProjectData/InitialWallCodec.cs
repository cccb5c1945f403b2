/*
 * Decodes and encodes a wall block: the wall line with CoteTeteEcran (plus DistanceEntreEcrans for
 * the second wall), then indented section lines "Z EI W [R Rc]". Decode sets CurrentWall before
 * reading, so the new wall's data is targeted. It consumes every following line that starts with a
 * number, and counts the wall only after all lines parse. Encode writes the same block and also
 * advances WallCount.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.ProjectData;

public class InitialWallCodec : IV5ScriptCodec
{
    private readonly string instruction = CodecUtility.WallInstruction.GetLocalizedInstruction();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        // This must come before CurrentWallProjectData; for example, after one wall has been read,
        // the second wall's data is used.
        state.CurrentWall = state.WallCount + 1;

        var donneesInitialesWall = state.CurrentWallProjectData(project);
        try
        {
            state.CurrentLine.WordDoubleToData(1, donneesInitialesWall.ProprietesEcran.CoteTeteEcran);
            // Only the second wall carries a distance, read into the double-wall project options.
            if (state.CurrentWall == 2)
                state.CurrentLine.WordDoubleToData(2, ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans);
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " Z0 [Dist]");
        }

        try
        {
            state.CurrentLineIndex++;
            // The index test comes first, so CurrentLine is never read past the script end. The
            // loop stops at an empty line or at a line that doesn't start with a number.
            while (state.CurrentLineIndex < state.Script.Count && state.CurrentLine.Words.Any() && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
            {
                var sectionEcran = new SectionEcran();
                state.CurrentLine.WordDoubleToData(0, sectionEcran.CoteSection);
                state.CurrentLine.WordDoubleToData(1, sectionEcran.ProduitInertieSection);
                state.CurrentLine.WordDoubleToData(2, sectionEcran.PoidsSurfaciqueSection);
                state.CurrentLine.OptionalWordDoubleToData(3, sectionEcran.RayonSection);
                state.CurrentLine.OptionalWordDoubleToData(4, sectionEcran.RigiditeCylindriqueSection);

                donneesInitialesWall.ProprietesEcran.Sections.Add(sectionEcran);

                // Any section with a positive RigiditeCylindriqueSection marks the whole wall as
                // EnceinteCylindrique.
                if (sectionEcran.RigiditeCylindriqueSection.Value > 0)
                    donneesInitialesWall.ProprietesEcran.EnceinteCylindrique = true;

                state.CurrentLineIndex++;
            }

            // Steps back so that CurrentLineIndex rests on the last line consumed, which is the
            // wall line itself when no section follows.
            state.CurrentLineIndex--;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "Z EI W R Rc");
        }

        state.WallCount++;

    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new List<string>();

        var projectData = state.CurrentWallProjectData(project);

        if (state.CurrentWall == 1)
            script.Add(instruction + " " + projectData.ProprietesEcran.CoteTeteEcran.ToStringExportsCalcul());
        else
            script.Add($"{instruction} {projectData.ProprietesEcran.CoteTeteEcran.ToStringExportsCalcul()} {((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.ToStringExportsCalcul()}");

        projectData.ProprietesEcran.Sections.ForEach(section =>
        {
            System.Text.StringBuilder currentLine = new System.Text.StringBuilder();

            currentLine.Append($"    {section.CoteSection.ToStringExportsCalcul()} {section.ProduitInertieSection.ToStringExportsCalcul()}" +
                               $" {section.PoidsSurfaciqueSection.ToStringExportsCalcul()}");

            // R and Rc are written only for an EnceinteCylindrique wall, which matches how Decode
            // reads them as optional words.
            if (projectData.ProprietesEcran.EnceinteCylindrique)
            {
                currentLine.Append($" {section.RayonSection.ToStringExportsCalcul()} {section.RigiditeCylindriqueSection.ToStringExportsCalcul()}");
            }

            script.Add(currentLine.ToString());
        });

        state.WallCount++;

        return script;
    }

}
