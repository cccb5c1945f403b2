/*
 * Builds the ordered list of PrintDocument pages for a 3D project from PrintOptions3D.
 * BuildAllDocuments first calls InitFromProject on the options, which every section then reads. It
 * then appends sections in a fixed order: general data, anchor results, graphic synthesis,
 * sectional results per phase line, liernes, snapshots, results synthesis and envelopes. Walls and
 * envelopes are read from the main form's active project, while phases come from the project given
 * to the constructor. Each section is gated by its own option and may add nothing.
 */
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Documents.Graphics;
using KRea.PrintingLibrary.Documents.Results;
using KRea.PrintingLibrary.Documents.Snapshots;
using KRea.PrintingLibrary.Documents.Synthesis;
using KRea.PrintingLibrary.Documents.Verification;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace KRea.PrintingLibrary.Factories
{
    /// <summary>
    /// Factory class for building 3D print documents
    /// </summary>
    internal class PrintDocumentBuilder3D
    {
        private readonly Project _project;
        private readonly PrintOptions3D _options;

        public PrintDocumentBuilder3D(Project project, PrintOptions3D options)
        {
            _project = project;
            _options = options;
        }

        public List<PrintDocument> BuildAllDocuments()
        {
            var printPages = new List<PrintDocument>();

            // Initialize options from project
            _options.InitFromProject(_project);

            // Sections are appended in call order, which is the print order, and they all read the
            // options only after InitFromProject above.
            AddGeneralDataDocuments3D(printPages);
            AddResultatsAncragesDocuments3D(printPages);
            AddSynthesisGraphicDocuments3D(printPages);

            // Sectional pages are built per phase line, so they come grouped by phase, then by
            // wall, then by result kind.
            foreach (PrintOptions.LigneParametrageImpressionParPhase item in _options.LignesParametrageImpressionParPhase)
            {
                AddSectionalResultDocuments3D(item, printPages);
            }

            AddLierne3DDocuments(printPages);
            AddSnapshots(printPages);
            AddSynthesis3DDocuments(printPages);
            AddEnvelopeDocuments(printPages);

            return printPages;
        }

        private void AddSnapshots(List<PrintDocument> documents)
        {
            foreach (var snapshot in _options.Snapshots)
            {
                switch (snapshot.TypeSnapshot)
                {
                    // Print3D snapshots add no page. IsoVal3D, Plan3D and Section3D each map to
                    // their own snapshot document, and any other value is ignored.
                    case KReaBusinessLibrary.Snapshots.EnumSnapshotType.Print3D:
                        break;
                    case KReaBusinessLibrary.Snapshots.EnumSnapshotType.IsoVal3D:
                        {
                            var snapshotDocument = new IsoValuesSnapshotDocument(snapshot);
                            documents.Add(snapshotDocument);
                        }
                        break;
                    case KReaBusinessLibrary.Snapshots.EnumSnapshotType.Plan3D:
                        {
                            var snapshotDocument = new PlanViewSnapshotDocument(snapshot);
                            documents.Add(snapshotDocument);
                        }
                        break;
                    case KReaBusinessLibrary.Snapshots.EnumSnapshotType.Section3D:
                        {
                            var snapshotDocument = new SectionalSnapshotDocument(snapshot);
                            documents.Add(snapshotDocument);
                        }
                        break;
                }
            }
        }

        private void AddLierne3DDocuments(List<PrintDocument> documents)
        {
            if (!_options.EffortsLiernes) return;
            // For each lierne, the phases where it is among the active Lierne3D actions are
            // collected first, in branch-hierarchy order.
            var phasageLines = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

            foreach (var lierne in _options.LiernesToPrint)
            {
                List<Phase> phases = new List<Phase>();
                foreach (var phase in phasageLines)
                {
                    var lierneActions = ActionHelper.GetActionsActivesAtPhase(KReaBusinessLibrary.Actions.EnumActions.Lierne3D, phase, true);
                    var isPresent = lierneActions.Contains(lierne);
                    if (isPresent)
                    {
                        phases.Add(phase);
                    }
                }

                // Pages are ordered by result type, then phase. With two result types and three
                // phases where the lierne is active, six pages are added for it, and a lierne
                // active in no phase adds none.
                foreach (var resultType in _options.ResultatsLierneToPrint)
                {
                    foreach (var phase in phases)
                    {
                        var lierneDocument = new Lierne3DDocument(phase, lierne, resultType, 0.2);
                        documents.Add(lierneDocument);
                    }
                }
            }
        }

        private void AddEnvelopeDocuments(List<PrintDocument> documents)
        {
            if (!_options.Enveloppes) return;
            // Precondition: LignesParametrageImpressionEnveloppes needs an entry for each
            // envelope. Entry k is the one whose SelectedScreen lists the wall numbers to print
            // for envelope k.
            var enveloppes = KReaBusinessLibrary.Helpers.ProjectPhasageHelper.GetProjectEnveloppes(MainForm.ActiveProject);
            var walls = MainForm.ActiveProject.Structure3D.GetWalls();
            foreach (var enveloppe in enveloppes)
            {
                // IndexOf gives the envelope's position in the list, which picks its options line.
                int enveloppeIndex = enveloppes.IndexOf(enveloppe);
                foreach (var wall in walls)
                {
                    if (_options.LignesParametrageImpressionEnveloppes[enveloppeIndex].SelectedScreen.Contains(wall.Number))
                    {
                        Enveloppes3DDocument enveloppeDocument = new Enveloppes3DDocument(enveloppe, wall.Number);
                        documents.Add(enveloppeDocument);
                    }
                }
            }
        }

        private void AddSectionalResultDocuments3D(PrintOptions.LigneParametrageImpressionParPhase item, List<PrintDocument> documents)
        {
            if (!_options.CoupeResultats.IsChecked) return;
            // For each wall in SelectedEcrans and each non-None flag set in ResultToPrint, two
            // pages are added: one built with false and one with true. For example, one selected
            // wall and two flags give four pages for this phase line.
            var walls = MainForm.ActiveProject.Structure3D.GetWalls();
            foreach (var wall in walls)
            {
                if (_options.CoupeResultats.SelectedEcrans.Contains(wall.Number))
                {
                    foreach (var sectionalResult in Enum.GetValues(typeof(KReaBusinessLibrary.Actions.Enums.EnumCoupeResultats)).Cast<KReaBusinessLibrary.Actions.Enums.EnumCoupeResultats>())
                    {
                        if (sectionalResult != KReaBusinessLibrary.Actions.Enums.EnumCoupeResultats.None && _options.CoupeResultats.ResultToPrint.HasFlag(sectionalResult))
                        {
                            SectionalGraph3dResultPage printPage = new SectionalGraph3dResultPage(item.NumeroPhase, wall.Number, sectionalResult, false);
                            documents.Add(printPage);

                            SectionalGraph3dResultPage printTabPage = new SectionalGraph3dResultPage(item.NumeroPhase, wall.Number, sectionalResult, true);
                            documents.Add(printTabPage);
                        }
                    }
                }
            }
        }

        private void AddSynthesisGraphicDocuments3D(List<PrintDocument> documents)
        {
            // This section is skipped when its flag is off or the screen list is null or empty.
            if (!_options.SyntheseGraphique3D || _options.EcransSyntheseGraphique == null || !_options.EcransSyntheseGraphique.Any()) return;
            // Only leaf phases are kept, since GetChildren(true) is empty for them, and each page
            // carries the leaf's full parent chain. Pages are grouped by screen, so two screens
            // and three leaves give six pages.
            var phases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Where(p => p.GetChildren(true).Count == 0).ToList();

            foreach (var screen in _options.EcransSyntheseGraphique)
            {
                for (int indexPhase = 0; indexPhase < phases.Count; indexPhase++)
                {
                    var phase = phases[indexPhase];
                    var parentPhases = phase.GetAllParentPhases(true);
                    var synthPhase3D = new SynthesePhasage3DDocument(_options.TypeResultat, parentPhases, screen);
                    documents.Add(synthPhase3D);
                }

            }
        }

        private void AddGeneralDataDocuments3D(List<PrintDocument> documents)
        {
            // DataGeneral3DDocument is always added under DonneesGenerales, and the anchor and
            // assistants pages follow only when their IsNeeded returns true.
            if (_options.DonneesGenerales)
            {
                var generalData = new DataGeneral3DDocument(_options.TypeResultat);
                documents.Add(generalData);

                var generalDataAncrage = new DataGeneralAncrages3DDocument(_options.TypeResultat);
                if (generalDataAncrage.IsNeeded())
                {
                    documents.Add(generalDataAncrage);
                }

                var generalDataAssistants = new DataGeneralAssistants3DDocument(_options.TypeResultat);
                if (generalDataAssistants.IsNeeded())
                {
                    documents.Add(generalDataAssistants);
                }
            }
        }

        private void AddSynthesis3DDocuments(List<PrintDocument> documents)
        {
            // A single results-synthesis page is added for the whole project.
            if (!_options.SyntheseResultats3D) return;
            documents.Add(new SyntheseResultats3DDocument());
        }

        private void AddResultatsAncragesDocuments3D(List<PrintDocument> documents)
        {
            // The anchor results page is added only when requested and when its IsNeeded returns
            // true.
            if (!_options.ResultatsAncrages3D) return;
            var resultatsAncrages = new Ancrages3DDocument(_options.TypeResultat);
            if (resultatsAncrages.IsNeeded())
            {
                documents.Add(resultatsAncrages);
            }
        }
    }
}
