using System.Collections.Generic;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Snapshots;

namespace KReaBusinessLibrary.Printing.Configuration
{
    /// <summary>
    /// The sectional result pages asked for the 3D print: which results, on which walls.
    /// </summary>
    public class PrintOptions3DCoupeResultats
    {
        public bool IsChecked { get; set; }
        public EnumCoupeResultats ResultToPrint { get; set; } = EnumCoupeResultats.None;
        public List<int> SelectedEcrans { get; set; } = new List<int>();
    }

    /// <summary>
    /// One envelope of a 3D project to print, on the walls chosen.
    /// </summary>
    public class LigneParametrageImpressionEnveloppes3D
    {
        public Enveloppe Enveloppe { get; set; }
        public List<int> SelectedScreen { get; set; } = new List<int>();
    }

    /// <summary>
    /// Print settings of a 3D project: the 2D settings (phases, result type) and the 3D sheets
    /// (general data, graphic synthesis per wall, anchor results, sections, envelopes, walers, snapshots).
    /// </summary>
    public class PrintOptions3D : PrintOptions
    {
        public PrintOptions3D()
        {
        }

        public bool DonneesGenerales { get; set; }
        public bool SyntheseGraphique3D { get; set; }
        public List<int> EcransSyntheseGraphique { get; set; } = new List<int>();
        public bool ResultatsAncrages3D { get; set; }
        public PrintOptions3DCoupeResultats CoupeResultats { get; set; } = new PrintOptions3DCoupeResultats();
        public bool SyntheseResultats3D { get; set; }
        public bool Enveloppes { get; set; }
        public new List<LigneParametrageImpressionEnveloppes3D> LignesParametrageImpressionEnveloppes { get; set; } = new List<LigneParametrageImpressionEnveloppes3D>();
        public bool EffortsLiernes { get; set; }
        public List<ActionLierne3D> LiernesToPrint { get; set; } = new List<ActionLierne3D>();
        public List<EnumSubResults3D> ResultatsLierneToPrint { get; set; } = new List<EnumSubResults3D>();
        public List<Snapshot> Snapshots { get; set; } = new List<Snapshot>();

        /// <summary>
        /// The phase rows of a 3D project: one per phase (the initial one aside) whose 3D results are loaded, the
        /// sectional pages being printed for each of them.
        /// </summary>
        internal new void InitFromProject(Project project)
        {
            LignesParametrageImpressionParPhase.Clear();
            foreach (Phase phase in project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy())
                if (phase.IndexInOrderedPhaseList != 0 && phase.HasResultats3D)
                    LignesParametrageImpressionParPhase.Add(new LigneParametrageImpressionParPhase(phase.IndexInOrderedPhaseList, false, false));
        }
    }
}
