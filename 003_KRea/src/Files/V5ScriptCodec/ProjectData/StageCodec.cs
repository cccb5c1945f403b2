/*
 * Decodes and encodes the stage line that opens a phase, with an optional name, nature, parent
 * index and accidental flag as words 1 to 4. Decode advances CurrentPhaseIndex, reuses the initial
 * phase at index 0 or adds a new phase, and records each phase in OrderedPhases. Encode later
 * indexes OrderedPhases by the same counter.
 */
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.ProjectData;

public class StageCodec : IV5ScriptCodec
{
    private readonly string instruction = CodecUtility.StageInstruction.GetLocalizedInstruction();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        state.CurrentPhaseIndex++;
        try
        {
            // Index 0 reuses the existing initial phase of DonneesProjet1 instead of adding a new
            // one.
            Phase currentPhase = state.CurrentPhaseIndex == 0 ? project.DonneesProjet1.Phasage.InitialPhase : project.AddNewPhase(null, false);
            state.OrderedPhases.Add(currentPhase);

            if (state.CurrentLine.Words.Count > 1)
                currentPhase.NomPhaseSaisi = state.CurrentLine.GetWordStringContent(1);

            if (state.CurrentLine.Words.Count > 2)
                currentPhase.NaturePhase = state.CurrentLine.GetWordAsEnum<Phase.EnumNaturePhase>(2);

            // Without word 3, the parent defaults to the phase just before; for example, phase 2
            // gets phase 1.
            if (state.CurrentLine.Words.Count > 3)
                currentPhase.PreviousPhaseID = currentPhase.ParentPhasage.Phases[state.CurrentLine.GetWordInt(3)].Identifiant;
            else if (state.CurrentPhaseIndex > 0)
                currentPhase.PreviousPhaseID = currentPhase.ParentPhasage.Phases[state.CurrentPhaseIndex - 1].Identifiant;

            if (state.CurrentLine.Words.Count > 4)
            {
                currentPhase.IsAccidental = state.CurrentLine.GetWordBool(4);
                // An accidental phase drops its last action, if it has any.
                if (currentPhase.IsAccidental && currentPhase.Actions.Count > 0)
                    currentPhase.Actions.RemoveAt(currentPhase.Actions.Count - 1);
            }
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " [\"NomPhase\" TypePhase iPhMère [isAccidental]]");
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new List<string>();
        Phase phase = state.OrderedPhases[state.CurrentPhaseIndex];

        state.InPhase = true;
        System.Text.StringBuilder currentLine = new System.Text.StringBuilder();

        int indexPreviousPhase = state.OrderedPhases.IndexOf(phase.PreviousPhase);

        currentLine.Append($"{instruction}");
        currentLine.Append($" \"{phase.NomPhase}\"");
        // Words are positional, so writing a later word forces the earlier ones. A parent other
        // than the previous phase, or the accidental flag, also writes the nature. For example,
        // phase 3 with parent 1 gives instruction, name, nature, then 1.
        if (state.CurrentPhaseIndex > 0)
        {
            if (indexPreviousPhase != state.CurrentPhaseIndex - 1 || phase.NaturePhase != Phase.EnumNaturePhase.Provisoire || phase.IsAccidental)
                currentLine.Append($" {(int)phase.NaturePhase}");
            if (indexPreviousPhase != state.CurrentPhaseIndex - 1 || phase.IsAccidental)
                currentLine.Append($" {indexPreviousPhase}");

            if (phase.IsAccidental)
                currentLine.Append($" 1");
        }
        script.Add(currentLine.ToString());

        return script;
    }

}
