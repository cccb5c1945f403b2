/*
 * Reads and writes the header line that starts each stage of a script. Decode advances
 * state.CurrentPhaseIndex, reuses the initial phase for index 0 or adds a new one, and records it
 * in state.OrderedPhases. It then fills optional positional words: name, nature, previous-stage
 * index and accidental flag. Encode rebuilds the line from state.OrderedPhases, omitting trailing
 * words that match what Decode assumes.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.ProjectData;

public class StageCodec : IV5ScriptCodec
{
	private readonly string _instruction = CodecUtility.StageInstruction.GetLocalizedInstruction();

	public void Decode(IV5ScriptDecoderState state, Project project)
	{
		// The index is advanced first, so it names the stage this line creates and later
		// instructions such as the EcranConsole one address it.
		state.CurrentPhaseIndex++;
		try
		{
			Phase phase = ((state.CurrentPhaseIndex != 0) ? project.AddNewPhase(null, false) : project.DonneesProjet1.Phasage.InitialPhase);
			state.OrderedPhases.Add(phase);
			if (state.CurrentLine.Words.Count > 1)
			{
				phase.NomPhaseSaisi = state.CurrentLine.GetWordStringContent(1);
			}
			if (state.CurrentLine.Words.Count > 2)
			{
				phase.NaturePhase = state.CurrentLine.GetWordAsEnum<Phase.EnumNaturePhase>(2);
			}
			if (state.CurrentLine.Words.Count > 3)
			{
				phase.PreviousPhaseID = phase.ParentPhasage.Phases[state.CurrentLine.GetWordInt(3)].Identifiant;
			}
			else if (state.CurrentPhaseIndex > 0)
			{
				phase.PreviousPhaseID = phase.ParentPhasage.Phases[state.CurrentPhaseIndex - 1].Identifiant;
			}
			if (state.CurrentLine.Words.Count > 4)
			{
				phase.IsAccidental = state.CurrentLine.GetWordBool(4);
				if (phase.IsAccidental && phase.Actions.Count > 0)
				{
					phase.Actions.RemoveAt(phase.Actions.Count - 1);
				}
			}
		}
		catch
		{
			throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " [\"NomPhase\" TypePhase iPhMère [isAccidental]]");
		}
	}

	public List<string> Encode(IV5ScriptDecoderState state, Project project)
	{
		List<string> lines = new List<string>();
		Phase phase = state.OrderedPhases[state.CurrentPhaseIndex];
		state.InPhase = true;
		StringBuilder stringBuilder = new StringBuilder();
		int previousPhaseIndex = state.OrderedPhases.IndexOf(phase.PreviousPhase);
		stringBuilder.Append($"{_instruction}");
		stringBuilder.Append($" \"{phase.NomPhase}\"");
		if (state.CurrentPhaseIndex > 0)
		{
			// Words are positional, so a later word forces earlier ones. For example, stage 3
			// after stage 1, provisional and not accidental, gives Instr "Name" nature 1.
			if (previousPhaseIndex != state.CurrentPhaseIndex - 1 || phase.NaturePhase != Phase.EnumNaturePhase.Provisoire || phase.IsAccidental)
			{
				stringBuilder.Append($" {(int)phase.NaturePhase}");
			}
			if (previousPhaseIndex != state.CurrentPhaseIndex - 1 || phase.IsAccidental)
			{
				stringBuilder.Append($" {previousPhaseIndex}");
			}
			if (phase.IsAccidental)
			{
				stringBuilder.Append(" 1");
			}
		}
		lines.Add(stringBuilder.ToString());
		return lines;
	}
}
