using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Levels and sections of the wall at a phase, with the effects of the phase's actions (raisings, deepenings,
    /// stiffness changes) up to that phase, and the foot of the walls of a 3D project.
    /// </summary>
    public static class ProjectHelper
    {
        /// <summary>
        /// Head level of the wall of the phase's screen at that phase; <paramref name="ignoreAction"/>, a raising, is
        /// left out (the one being edited).
        /// </summary>
        public static Data GetWallTopAtPhase(Phase phase, KReaAction ignoreAction = null)
        {
            return phase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(phase.ParentPhasage, phase.NumeroPhase, ignoreAction as ActionRehausseEcran);
        }

        /// <summary>
        /// Foot level of the wall of the phase's screen at that phase.
        /// </summary>
        public static Data GetWallBottomAtPhase(Phase phase, KReaAction ignoreAction = null)
        {
            return phase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(phase.ParentPhasage, phase.NumeroPhase, ignoreAction as ActionRehausseEcran);
        }

        /// <summary>
        /// Sections of the wall of the phase's screen at that phase.
        /// </summary>
        public static List<SectionEcran> GetListeSectionAtPhase(Phase phase)
        {
            return phase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(phase.ParentPhasage, phase.NumeroPhase);
        }

        /// <summary>
        /// Foot of the walls of a 3D project: the deepest base of their sections, in the project's levels or depths (the
        /// head level when there is none).
        /// </summary>
        public static Data Get3DWallBottomValue(Project project)
        {
            Structure3D structure = project.Structure3D;
            Data bottom = new Data("zf", EnumDataType.DistanceCote);
            List<Section3D> sections = structure.Sections.Where(s => !DataHelper.IsNullOrVoid(s.BaseSection)).ToList();
            bool depths = project.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;
            bottom.Value = sections.Count == 0 ? structure.CoteTete.Value : depths ? sections.Max(s => s.BaseSection.Value) : sections.Min(s => s.BaseSection.Value);
            return bottom;
        }
    }
}

// The mesher names the project helpers through this namespace.
namespace KReaBusinessLibrary.DonneesGenerales
{
}
