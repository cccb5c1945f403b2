/*
 * Reads and writes the instruction that clears a stage's EcranConsole flag on one wall. Decode
 * takes an optional wall number, picks that wall's project data, finds the current stage by
 * state.CurrentPhaseIndex in branch-hierarchy order and clears the flag. Encode writes the line
 * only when the flag is settable and already cleared, so the line's presence is what carries
 * false.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.ScriptCodec.ProjectData;

public class IssCalculationCodec : IV5ScriptCodec
{
	private readonly string _instruction = CodecUtility.IssCalculationInstruction.GetLocalizedInstruction();

	public void Decode(IV5ScriptDecoderState state, Project project)
	{
		int wallNumber = 1;
		List<string> words = state.CurrentLine.Words;
		// The word count may not exceed the wall count: one wall allows no argument, two walls
		// allow only the wall number.
		if (words.Count > state.WallCount2D)
		{
			if (state.WallCount2D == 1)
			{
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), Project.Localizer["CodecParsingError.NoArguments", LocalizedGroup.Errors]);
			}
			throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " " + Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls]);
		}
		try
		{
			if (state.WallCount2D > 1)
			{
				wallNumber = state.CurrentLine.GetWordWallNumber(1);
			}
		}
		catch
		{
			throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " " + CodecUtility.Localize("Wall"));
		}
		try
		{
			// Any wall number other than 1 selects the second wall's data.
			DonneesProjet donneesProjet = ((wallNumber != 1) ? project.DonneesProjet2 : project.DonneesProjet1);
			Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[state.CurrentPhaseIndex];
			// A stage that cannot take the flag, or an index past the stage list, ends in the same
			// IssCalculation error.
			if (!phase.CanSetEcranConsole)
			{
				throw new Exception();
			}
			phase.EcranConsole = false;
		}
		catch
		{
			throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("IssCalculation"));
		}
	}

	public List<string> Encode(IV5ScriptDecoderState state, Project project)
	{
		List<string> lines = new List<string>();
		DonneesProjet donneesProjet = ((state.CurrentWall != 1) ? project.DonneesProjet2 : project.DonneesProjet1);
		Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[state.CurrentPhaseIndex];
		if (phase.CanSetEcranConsole && !phase.EcranConsole)
		{
			string line = "    " + _instruction;
			// The wall number is written only with several walls, matching what Decode accepts.
			if (state.WallCount2D > 1)
			{
				line += $" {state.CurrentWall}";
			}
			lines.Add(line);
		}
		return lines;
	}
}
