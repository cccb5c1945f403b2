/*
 * Handles the per-phase instruction that sets EcranConsole to false for one wall in the current
 * phase. The line takes no argument when there is one wall, and a wall number when there are two.
 * Decode checks the argument against WallCount, looks up the phase at CurrentPhaseIndex in
 * branch-hierarchy order, and fails if that phase cannot take the setting. Encode writes the
 * indented line only when the phase allows the setting and has it off.
 */
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.ProjectData;

public class IssCalculationCodec : IV5ScriptCodec
{
    private readonly string instruction = CodecUtility.IssCalculationInstruction.GetLocalizedInstruction();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        // Wall 1 is the default when the project has a single wall and no number is given.
        int currentWall = 1;

        var words = state.CurrentLine.Words;
        // One word is allowed per wall. For example, with two walls "instr 2" passes and "instr 1
        // 2" fails.
        if (words.Count > state.WallCount)
        {
            if (state.WallCount == 1)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), Project.Localizer["CodecParsingError.NoArguments"]);

            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " " +
                Project.Localizer["MainForm.Control.gbxEcran"]);
        }
        try
        {
            if (state.WallCount > 1)
                currentWall = state.CurrentLine.GetWordWallNumber(1);
        }
        catch
        {

            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " " + CodecUtility.Localize("Wall"));
        }
        try
        {
            var projectData = currentWall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
            Phase phase = projectData.Phasage.GetPhasesOrderedByBranchHierarchy()[state.CurrentPhaseIndex];
            // A phase that cannot take the setting ends in the localized IssCalculation error
            // below.
            if (!phase.CanSetEcranConsole)
                throw new Exception();

            phase.EcranConsole = false;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("IssCalculation"));
        }

    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new List<string>();
        var projectData = state.CurrentWall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
        Phase phase = projectData.Phasage.GetPhasesOrderedByBranchHierarchy()[state.CurrentPhaseIndex];
        if (phase.CanSetEcranConsole && phase.EcranConsole == false)
        {
            string currentLine = "    " + instruction;
            // The wall number is added only when there is more than one wall, for example "
            // instr 2" for the second wall.
            if (state.WallCount > 1)
                currentLine += $" {state.CurrentWall}";
            script.Add(currentLine);
        }

        return script;
    }



}
