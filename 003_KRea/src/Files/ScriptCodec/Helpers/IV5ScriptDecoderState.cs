/*
 * Holds the shared cursor for script decoding and encoding: the current wall, line, phase and
 * action indices, the parsed lines, the phase order and per-instruction occurrence counts.
 * Extension helpers resolve the current wall's data, phase and action from a project.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.Helpers;

public interface IV5ScriptDecoderState
{
    public int CurrentWall { get; set; }
    public int WallCount2D { get; set; }

    public int CurrentLineIndex { get; set; }
    public int CurrentPhaseIndex { get; set; }
    public int CurrentActionIndex { get; set; }

    public bool InPhase { get; set; }
    public void IncrementUniqueInstructionCount(string instruction);
    public int GetUniqueInstructionCount(string instruction);

    public ScriptLine CurrentLine { get; }
    public List<ScriptLine> Script { get; }
    public List<Phase> OrderedPhases { get; }
}

/// <summary>
/// The state's helpers, as extension methods: the runtime (net48) takes no interface method bodies.
/// </summary>
public static class IV5ScriptDecoderStateExtensions
{
    public static DonneesProjet CurrentWallProjectData(this IV5ScriptDecoderState state, Project project)
    {
        // Wall 1 selects DonneesProjet1; any other value selects DonneesProjet2.
        return state.CurrentWall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
    }

    public static Phase GetCurrentPhaseForWall(this IV5ScriptDecoderState state, Project project, int wall)
    {
        // Finds the current phase's position in wall 1's hierarchy order and returns the phase at
        // that same position for the requested wall. For example, position 2 in wall 1 gives wall
        // 2's third phase, so both walls must list their phases in matching order.
        return (wall == 1 ? project.DonneesProjet1 : project.DonneesProjet2).Phasage.GetPhasesOrderedByBranchHierarchy()[project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(state.OrderedPhases[state.CurrentPhaseIndex])];
    }

    public static KReaAction GetCurrentAction(this IV5ScriptDecoderState state, Project project)
    {
        return state.GetCurrentPhaseForWall(project, state.CurrentWall).Actions[state.CurrentActionIndex];
    }
}
