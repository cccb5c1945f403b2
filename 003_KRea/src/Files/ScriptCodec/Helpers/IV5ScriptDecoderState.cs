using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Solveurs;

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

    /// <summary>
    /// Wall 1 maps to DonneesProjet1; any other number maps to DonneesProjet2.
    /// </summary>
    public DonneesProjet CurrentWallProjectData(Project project)
    {
        return CurrentWall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
    }

    public Phase GetCurrentPhaseForWall(Project project, int wall)
    {
        // CurrentPhaseIndex is a position in OrderedPhases; the phase is located in wall 1's
        // ordering and the same position is taken in the chosen wall's ordering, so both walls
        // must list their phases in the same hierarchy order.
        return (wall == 1 ? project.DonneesProjet1 : project.DonneesProjet2).Phasage.GetPhasesOrderedByBranchHierarchy()[project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(OrderedPhases[CurrentPhaseIndex])];
    }

    public KReaAction GetCurrentAction(Project project)
    {
        return GetCurrentPhaseForWall(project, CurrentWall).Actions[CurrentActionIndex];
    }
}
