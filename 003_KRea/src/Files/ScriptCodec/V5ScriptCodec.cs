using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using KRea.Files.ScriptCodec.Helpers;
using KRea.Gui;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec;
/// <summary>
/// Converts a whole project to a line-based script and back, and serves as the shared state that
/// every instruction codec reads and moves: current wall, phase, line and action indexes, and
/// instruction counts. Encoding writes the options first. It then writes either the 3D structure,
/// layers and water, or the wall, water and layers of each wall, followed by each phase in
/// branch-hierarchy order with its actions per wall. Decoding splits the text into quote-aware
/// words and pre-scans to choose a 3D, single or double wall project. It then makes two passes: the
/// first decodes every instruction except the optional ones, and the second counts stages and
/// decodes only the optional instructions.
/// </summary>
public class V5ScriptCodec : IV5ScriptDecoderState
{
  public V5ScriptCodec() { }

  /// <summary>
  /// Runs at the start of both Encode and Decode. CurrentPhaseIndex -1 means no stage yet, so the
  /// first stage raises it to 0.
  /// </summary>
  private void InitStates()
  {
    CurrentWall = 1;
    Script = new List<ScriptLine>();
    CurrentLineIndex = 0;
    CurrentPhaseIndex = -1;
    WallCount2D = 0;
    CurrentActionIndex = 0;
    InPhase = false;
  }

  public int CurrentWall { get; set; }

  public int WallCount2D { get; set; }

  /// <summary>
  /// InitStates does not clear these counts, so they last as long as the instance.
  /// </summary>
  private readonly Dictionary<string, int> _occurrences = new Dictionary<string, int>();
  public List<ScriptLine> Script { get; private set; }
  public int CurrentLineIndex { get; set; }

  public int CurrentActionIndex { get; set; }

  /// <summary>
  /// An in-range index gives that line, an index past either end gives the last line, and an empty
  /// script gives null.
  /// </summary>
  public ScriptLine CurrentLine => (CurrentLineIndex > -1 && CurrentLineIndex < Script.Count) ? Script[CurrentLineIndex] : (Script.Any()) ? Script[^1] : null!;

  public int CurrentPhaseIndex { get; set; }

  public List<Phase> OrderedPhases { get; private set; } = null!;

  public bool InPhase { get; set; }

  public void IncrementUniqueInstructionCount(string instruction)
  {
    if (!_occurrences.ContainsKey(instruction))
      _occurrences[instruction] = 0;
    _occurrences[instruction]++;
  }

  public int GetUniqueInstructionCount(string instruction)
  {
    return _occurrences.TryGetValue(instruction, out var occ) ? occ : 0;
  }

  public string Encode(Project project)
  {
    InitStates();
    var script = new List<string>();

    // 1) Options section => w, max, dt... etc.
    foreach (var optionInstruction in CodecUtility.AllOptionInstructions)
      script.AddRange(CodecUtility.GetCodec(this, optionInstruction, project).Encode(this, project));
    // A blank separator is added only if some option was written.
    if (script.Count > 0)
      script.Add("");

    // 1.5) 3D structure data
    if (project.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
    {
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.Structure3DInstruction, project).Encode(this, project));
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.LayerInstruction, project).Encode(this, project));
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.WaterLevelInstruction, project).Encode(this, project));
    }
    else
    {
      // 2) Screen Data
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.WallInstruction, project).Encode(this, project));

      // 3) Initial Groundwater & Soil
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.WaterLevelInstruction, project).Encode(this, project));
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.LayerInstruction, project).Encode(this, project));


      // 3.5) Double screen data
      if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
      {
        // With CurrentWall at 2, the wall codec adds the distance between walls and the water and
        // layer codecs read the second wall's data.
        CurrentWall = 2;
        script.AddRange(CodecUtility.GetCodec(this, CodecUtility.WallInstruction, project).Encode(this, project));//WALL .... + WALL Dist ...
        script.AddRange(CodecUtility.GetCodec(this, CodecUtility.WaterLevelInstruction, project).Encode(this, project));//WATER ...
        script.AddRange(CodecUtility.GetCodec(this, CodecUtility.LayerInstruction, project).Encode(this, project));//LAYER ...
      }
    }


    script.Add("");

    // 4) All phase
    InPhase = true;
    CurrentPhaseIndex = 0;
    // CurrentPhaseIndex indexes this list, which comes from DonneesProjet1's phasing.
    OrderedPhases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
    while (CurrentPhaseIndex < OrderedPhases.Count)
    {
      //----------------------------------------------------------------------
      // DEBUT Pour chaque phase
      //----------------------------------------------------------------------
      CurrentWall = 1;
      // Each phase starts with wall 1, and its STAGE line comes before any per-wall data.
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.StageInstruction, project).Encode(this, project)); // STAGE
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.PhaseCommentInstruction, project).Encode(this, project)); // NOTE
      script.AddRange(CodecUtility.GetCodec(this, CodecUtility.IssCalculationInstruction, project).Encode(this, project)); // ISSCALCUL 

      //Put screen after start append stage for double encoding decode correctely.
      EncodeCurrentPhaseCurrentWallActions(script, project);
      // Wall 2's ISS calculation and actions go under the same STAGE line, after wall 1's.
      if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
      {
        CurrentWall = 2;
        script.AddRange(CodecUtility.GetCodec(this, CodecUtility.IssCalculationInstruction, project).Encode(this, project)); // ISSCALCUL 
        EncodeCurrentPhaseCurrentWallActions(script, project);
      }

      CurrentPhaseIndex++;
      //----------------------------------------------------------------------
      // FIN Pour chaque Phase
      //----------------------------------------------------------------------
    }
    // Decode splits on '\n' and trims each line, so the CR of a Windows newline does not reach the
    // words.
    return string.Join(Environment.NewLine, script);
  }

  private void EncodeCurrentPhaseCurrentWallActions(List<string> script, Project project)
  {
    // CurrentActionIndex is set before each action codec runs, so that codec can find its action.
    // Actions of type ACTION_COMPLEXE are not written.
    var phase = this.GetCurrentPhaseForWall(project, CurrentWall);
    for (int i = 0; i < phase.Actions.Count; i++)
    {
      CurrentActionIndex = i;
      if (phase.Actions[i].TypeAction != KReaBusinessLibrary.Actions.EnumActions.ACTION_COMPLEXE)
      {
        script.AddRange(CodecUtility.GetActionCodec(phase.Actions[i].TypeAction, project).Encode(this, project));
      }
    }
  }

  public Project Decode(string scriptString)
  {
    // Lines are split on '\n' with empty entries dropped. Each line is then trimmed and split on
    // spaces that have an even number of quotes after them. Example: LAYER "Soil A" 2 gives three
    // words, because the space inside the quotes has one quote after it.
    InitStates();

    // 0) Parse all lines insuring the capacity for the script to contains lists of strings
    Script = scriptString.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
        .Select(line => new ScriptLine(Regex.Split(line.Trim(), " (?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)").Select(word => word.Trim()).ToList()))
        .ToList();
    //creation project
    bool is3D = false;
    // Instruction keys may hold several aliases separated by '|', and they are compared
    // upper-cased.
    string[] keys = CodecUtility.Project3DInstruction.ToUpperInvariant().Split('|');

    foreach (var line in Script)
    {
      // The pre-scan stops at the first non-comment line that has a value and starts with the 3D
      // key. A value of "1" or "true", with quotes removed, makes the project 3D.
      if (line.Words.Count < 2)
        continue;
      string firstWord = line.Words[0];
      if (firstWord.StartsWith("//"))
        continue;
      if (!keys.Contains(firstWord.ToUpperInvariant()))
        continue;

      string value = line.Words[1].Trim('"');
      is3D = value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
      break;
    }

    // Every project starts with single-wall options, which are replaced below when two walls are
    // found.
    var project = new Project(
        new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage),
        new XmlProjectCodec());

    project.InitSource();

    if (is3D)
    {
      project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
      project.Structure3D ??= new Structure3D();
    }

    //Load Walls Location
    if (!is3D)
    {
      // One wall line means a single wall. Two wall lines mean double wall options and a second
      // project data set. Any other count stops decoding.
      var wallLines = Script.Where(
            l => CodecUtility.WallInstruction.ToUpperInvariant()
                .Split('|')
                .Contains(l.Words[0].ToUpperInvariant())
            )
            .ToList();
      if (wallLines.Count < 1 || wallLines.Count > 2)
        throw new CodecParsingException(0, "", "Il est nécessaire de définir un ou deux écrans.");
      if (wallLines.Count == 2)
      {
        project.ProjectOptions = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
        project.ProjectOptions.TypeProjet = EnumTypeProjet.DoubleEcran;
        project.DonneesProjet2 = new DonneesProjet(project);
        project.DonneesProjet2.InitSource();
      }
    }

    MainForm.ActiveProject = project;

    // Both decoding passes run here, and the integrity check follows.
    UpdateProjectFromScript(project);

    //Deep Integrity Check
    project.CheckIntegrity();

    ProjectFileHelper.UpdateSoftwareVersion(project);
    return project;
  }

  private bool IsDataLine(ScriptLine line)
  {
    // Numbers in invariant culture, or words starting with # or a quote, count as data lines. The
    // first pass skips them when no instruction codec has consumed them.
    if (line.Words == null || line.Words.Count == 0)
      return false;
    var firstWord = line.Words[0];
    return double.TryParse(firstWord, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ||
           firstWord.StartsWith("#") ||
           firstWord.StartsWith("\"");
  }

  private void UpdateProjectFromScript(Project project)
  {
    // Both passes start from the first line, each with its own loop.
    CurrentLineIndex = 0;
    OrderedPhases = [];
    // These instructions are skipped in the first pass and decoded in the second, once walls,
    // layers and phases exist.
    string[] optionalInstructions =
    [
        CodecUtility.LEMOptionInstruction,
        CodecUtility.SSIMOptionInstruction,
        CodecUtility.SeismicInstruction,
        CodecUtility.IssCalculationInstruction
    ];
    //Option instruction in double are eatable
    while (CurrentLineIndex < Script.Count)
    {
      try
      {
        if (!string.IsNullOrEmpty(CurrentLine.ToString().Trim()))
        {
          var word = CurrentLine.Words[0];
          // A first word starting with "//" marks a comment line, which only moves on to the next
          // line.
          if (word.Length > 1 && word.Substring(0, 2).Equals("//")) // CheckComment
          {
          }
          else
          {
            word = word.ToUpperInvariant();

            // Skip all data lines
            if (IsDataLine(CurrentLine))
            {
              CurrentLineIndex++;
              continue;
            }

            // Check if current instruction is philogical
            bool isOptionalInstruction = false;
            foreach (var targetWord in optionalInstructions)
            {
              var contained = targetWord.ToUpperInvariant().Split('|');
              // A keyword matches either its whole alias string or any single alias.
              if (targetWord.ToUpperInvariant() == word || contained.Contains(word))
              {
                isOptionalInstruction = true;
              }
            }

            if (!isOptionalInstruction)
            {
              // A codec may move CurrentLineIndex over the lines it consumes. It must leave the
              // index on its last line, because the loop increments after each instruction.
              var coderDecoder = CodecUtility.GetCodec(this, word, project);
              coderDecoder.Decode(this, project);
            }
            else
            {
              // An optional instruction and its following lines whose first word matches
              // StringRegex are skipped, then the index steps back one for the shared increment.
              CurrentLineIndex++;
              while (CurrentLineIndex < Script.Count && Regex.IsMatch(Script[CurrentLineIndex].Words[0], CodecUtility.StringRegex))
                CurrentLineIndex++;
              CurrentLineIndex--;
            }
          }
        }

        CurrentLineIndex++;
      }
      catch (CodecParsingException)
      {
        throw;
      }
      catch
      {
        // Other exceptions become a generic error at the current line, while codec errors keep
        // their own message.
        throw new CodecParsingException(
            CurrentLineIndex,
            CurrentLine.ToString(),
            "Un erreur est survenue.");
      }
    }
    // The second pass restarts phase tracking. Optional instructions before any STAGE see InPhase
    // false, and later ones see the index of the stage they follow.
    CurrentLineIndex = 0;
    CurrentPhaseIndex = -1;
    InPhase = false;
    while (CurrentLineIndex < Script.Count)
    {
      try
      {
        if (!string.IsNullOrEmpty(CurrentLine.ToString().Trim()))
        {
          var word = CurrentLine.Words[0];
          // In this pass, words shorter than two characters are also skipped as comments.
          if (word.Length < 2 || word.Substring(0, 2).Equals("//")) // CheckComment
          {
          }
          else
          {
            word = word.ToUpperInvariant();
            // STAGE lines are not decoded again here; they only advance the phase index.
            if (CodecUtility.StageInstruction.ToUpperInvariant().Split('|').Contains(word))
            {
              InPhase = true;
              CurrentPhaseIndex++;
            }
            else
            {
              bool isOptionalInstruction = false;
              foreach (var targetWord in optionalInstructions)
              {
                var contained = targetWord.ToUpperInvariant().Split('|');
                if (targetWord.ToUpperInvariant() == word || contained.Contains(word))
                {
                  isOptionalInstruction = true;
                }
              }
              if (isOptionalInstruction)
              {
                var coderDecoder = CodecUtility.GetCodec(this, word, project);
                coderDecoder.Decode(this, project);
              }
            }
          }
        }

        CurrentLineIndex++;
      }
      catch (CodecParsingException)
      {
        throw;
      }
      catch
      {
        throw new CodecParsingException(
            CurrentLineIndex,
            CurrentLine.ToString(),
            "Un erreur est survenue.");
      }
    }
  }
}
