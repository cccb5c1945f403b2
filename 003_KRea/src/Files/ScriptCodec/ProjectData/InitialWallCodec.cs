/*
 * Decodes a wall instruction, and the numeric section lines under it, into the screen properties
 * of the next wall, and writes them back. Decode chooses the wall as WallCount2D + 1 and reads the
 * head level. For the second wall it also reads the distance between the walls. It then takes each
 * following line whose first word matches the numbers pattern as a section. Decode and Encode both
 * increment WallCount2D, while Encode writes the wall that the caller selected through
 * CurrentWall.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.ProjectData;
public class InitialWallCodec : IV5ScriptCodec
{
  private readonly string _instruction = CodecUtility.WallInstruction.GetLocalizedInstruction();
  public void Decode(IV5ScriptDecoderState state, Project project)
  {
    // The first wall instruction targets wall 1 and the second targets wall 2, because WallCount2D
    // rises once per decoded wall.
    state.CurrentWall = state.WallCount2D + 1;
    DonneesProjet projectData = state.CurrentWallProjectData(project);
    try
    {
      state.CurrentLine.WordDoubleToData(1, projectData.ProprietesEcran.CoteTeteEcran);
      if (state.CurrentWall == 2)
      {
        // This cast needs DoubleEcran options. V5ScriptCodec.Decode switches to them when the
        // script holds exactly two wall lines.
        state.CurrentLine.WordDoubleToData(2, ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans);
      }
    }
    catch
    {
      throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " Z0 [Dist]");
    }
    try
    {
      // Sections start on the next line. The loop stops at the end of the script or at the first
      // line whose first word does not match NumbersRegex.
      state.CurrentLineIndex++;
      while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.CurrentLine.Words[0], CodecUtility.NumbersRegex))
      {
        SectionEcran sect = new ();
        state.CurrentLine.WordDoubleToData(0, sect.CoteSection);
        state.CurrentLine.WordDoubleToData(1, sect.ProduitInertieSection);
        state.CurrentLine.WordDoubleToData(2, sect.PoidsSurfaciqueSection);
        // Radius and cylindrical stiffness are optional words 3 and 4.
        state.CurrentLine.OptionalWordDoubleToData(3, sect.RayonSection);
        state.CurrentLine.OptionalWordDoubleToData(4, sect.RigiditeCylindriqueSection);
        projectData.ProprietesEcran.Sections.Add(sect);
        // One section with positive cylindrical stiffness marks the whole wall as a cylindrical
        // enclosure. Encode then writes radius and stiffness on every section line.
        if ( sect.RigiditeCylindriqueSection.Value > 0)
        {
          projectData.ProprietesEcran.EnceinteCylindrique = true;
        }
        state.CurrentLineIndex++;
      }
      // Step back onto the last section line so the driver's increment lands on the next
      // instruction. Example: with the wall at index 10 and sections at 11 and 12, the loop stops
      // at 13 and this sets 12.
      state.CurrentLineIndex--;

    }
    catch
    {
      throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "Z EI W R Rc");
    }
    state.WallCount2D++;
  }

  public List<string> Encode(IV5ScriptDecoderState state, Project project)
  {
    var script = new List<string>();
    DonneesProjet projectData = state.CurrentWallProjectData(project);
    // Wall 1 writes only the head level; the second wall also writes the distance that Decode
    // expects as word 2.
    if (state.CurrentWall == 1)
      script.Add(_instruction + " " + projectData.ProprietesEcran.CoteTeteEcran.ToStringExportsCalcul());
    else
      script.Add($"{_instruction} {projectData.ProprietesEcran.CoteTeteEcran.ToStringExportsCalcul()} {((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.ToStringExportsCalcul()}");

    projectData.ProprietesEcran.Sections.ForEach(section =>
    {
      StringBuilder sb = new();
      // The leading spaces are cosmetic, because Decode trims each line before splitting it.
      sb.Append($"    {section.CoteSection.ToStringExportsCalcul()} {section.ProduitInertieSection.ToStringExportsCalcul()} {section.PoidsSurfaciqueSection.ToStringExportsCalcul()}");
      if (projectData.ProprietesEcran.EnceinteCylindrique)
      {
        sb.Append($" {section.RayonSection.ToStringExportsCalcul()} {section.RigiditeCylindriqueSection.ToStringExportsCalcul()}");
      }
      script.Add(sb.ToString());
    });

    state.WallCount2D++;
    return script;
  }
}
