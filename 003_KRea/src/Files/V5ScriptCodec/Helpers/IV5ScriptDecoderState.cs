/*
 * Cursor shared by all codecs while a script is read or written. It holds the current line, wall,
 * phase and action indexes and a per-instruction counter. Its default methods map that cursor onto
 * a project's wall data and phases.
 */
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public interface IV5ScriptDecoderState
    {
        int CurrentWall { get; set; }
        int WallCount { get; set; }
        int CurrentLineIndex { get; set; }
        int CurrentPhaseIndex { get; set; }
        int CurrentActionIndex { get; set; }
        bool InPhase { get; set; }

        void IncrementUniqueInstructionCount(string instruction);
        int GetUniqueInstructionCount(string instruction);

        ScriptLine CurrentLine { get; }
        List<ScriptLine> Script { get; }
        List<Phase> OrderedPhases { get; }

        public DonneesProjet CurrentWallProjectData(Project project)
        {
            // Any wall number other than 1 selects the second wall's data.
            return CurrentWall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
        }

        public Phase GetCurrentPhaseForWall(Project project, int wall)
        {
            DonneesProjet wallData = wall == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
            var wallPhases = wallData.Phasage.GetPhasesOrderedByBranchHierarchy();
            // Phases are matched by position. The current phase is located in wall 1's hierarchy
            // order, and the same index is taken in the requested wall's list.
            int phaseIndex = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(OrderedPhases[CurrentPhaseIndex]);
            return wallPhases[phaseIndex];
        }

        public KReaAction GetCurrentAction(Project project)
        {
            return GetCurrentPhaseForWall(project, CurrentWall).Actions[CurrentActionIndex];
        }
    }
}
