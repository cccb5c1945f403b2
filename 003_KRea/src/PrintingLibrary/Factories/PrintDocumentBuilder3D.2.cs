/*
 * Builds the ordered list of print pages for a 3D project from a set of print options.
 * BuildAllDocuments first lets the options prepare themselves from the project, then calls the
 * section adders in a fixed order: general data, anchor results, graphic synthesis, sectional
 * results per phase, tie results, snapshots, result synthesis and envelopes. Each adder checks its
 * own option flag and returns without adding anything when its section is off, and some also ask a
 * document whether it is needed. The sectional and envelope adders read walls and envelopes from
 * the static Project.ActiveProject, while the other adders use the project given to the
 * constructor.
 */
using System.Drawing.Printing;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Snapshots;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;


namespace KRea.PrintingLibrary.Factories;

/// <summary>
/// Holds one project and its 3D print options; a single BuildAllDocuments call returns a new list.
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
        List<PrintDocument> documents = new ();
        // Runs before any adder so that every section reads options already prepared from this
        // project.
        _options.InitFromProject(_project);
        
        AddGeneralDataDocuments3D(documents);
        AddResultatsAncragesDocuments3D(documents);
        AddSynthesisGraphicDocuments3D(documents);
        // Adds one sectional block for each configured phase line, in list order; an empty list
        // adds no sectional pages.
        foreach (var item in _options.LignesParametrageImpressionParPhase)
        {
            AddSectonialResultDocuments3D(item, documents);
        }
        AddLierne3DDocuments(documents);
        AddSnapshots(documents);
        AddSynthesis3DDocuments(documents);
        AddEnvelopeDocuments(documents);
        return documents;
    }

    /// <summary>
    /// Adds pages in the order of the options' snapshot list; a snapshot type with no matching case
    /// adds nothing.
    /// </summary>
    private void AddSnapshots(List<PrintDocument> documents)
    {
        foreach (var snapshot in _options.Snapshots)
        {
            switch (snapshot.TypeSnapshot)
            {
                
                // Print3D snapshots are accepted in the options but add no page here.
                case EnumSnapshotType.Print3D:
                    break;
                
                case EnumSnapshotType.IsoVal3D:
                    var doc = new Documents.Snapshots.IsoValuesSnapshotDocument(snapshot);
                    documents.Add(doc);
                    break;
                
                case EnumSnapshotType.Plan3D:
                    var doc2 = new Documents.Snapshots.PlanViewSnapshotDocument(snapshot);
                    documents.Add(doc2);
                    break;
                
                case EnumSnapshotType.Section3D:
                    var doc3 = new Documents.Graphics.SectionalSnapshotDocument(snapshot);
                    documents.Add(doc3);
                    break;
            }
        }
    }

    private void AddLierne3DDocuments(List<PrintDocument> documents)
    {
        if(!_options.EffortsLiernes)
            return;
        
        // The phase list is fetched once and reused for every tie, so all ties follow the same
        // branch-hierarchy order.
        var phases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        foreach (ActionLierne3D actionLierne3D in _options.LiernesToPrint)
        {
            //Get phases where the lierne is active
            var activePhases = new List<Phase>();
            foreach (var phase in phases)
            {
                // A phase is kept only if the tie is among the Lierne3D actions active at that
                // phase.
                if(ActionHelper.GetActionsActivesAtPhase(phase.ParentPhasage, EnumActions.Lierne3D, phase, true).Contains(actionLierne3D))
                    activePhases.Add(phase);
            }
            
            //Document for each active phase with results
            foreach (var result in _options.ResultatsLierneToPrint)
                foreach (var phase in activePhases)
                {
                    var doc = new Documents.Graphics.Lierne3DDocument(phase, actionLierne3D, result, 0.2);
                    documents.Add(doc);
                }
        }
    }

    private void AddEnvelopeDocuments(List<PrintDocument> documents)
    {
        if(!_options.Enveloppes)
            return;
        
        var enveloppes = ProjectPhasageHelper.GetProjectEnveloppes(Project.ActiveProject);
        var walls = Structure3DHelper.GetStructureWalls(Project.ActiveProject.Structure3D);
        foreach (var enveloppe in enveloppes)
        {
            // The envelope's position picks its settings line, so
            // LignesParametrageImpressionEnveloppes is read by the same index as the envelope
            // list. IndexOf returns the first match, so equal envelopes share one line.
            var enveloppeIndex = enveloppes.IndexOf(enveloppe);
            foreach (var wall in walls)
            {
                // One page is added for each pair of envelope and wall whose number is selected in
                // that envelope's settings.
                if (_options.LignesParametrageImpressionEnveloppes[enveloppeIndex].SelectedScreen.Contains(wall.Number))
                {
                    var doc = new Documents.Synthesis.Enveloppes3DDocument(enveloppe, wall.Number);
                    documents.Add(doc);
                }
            }
        }
    }

    /// <summary>
    /// Called once for each phase line, so the same walls and result flags repeat for every phase.
    /// </summary>
    private void AddSectonialResultDocuments3D(PrintOptions.LigneParametrageImpressionParPhase item, List<PrintDocument> documents)
    {
        if (!_options.CoupeResultats.IsChecked)
            return;

        var walls = Structure3DHelper.GetStructureWalls(Project.ActiveProject.Structure3D);

        foreach (var wall in walls)
        {
            // Walls whose number is not among the selected screens get no pages.
            if (!_options.CoupeResultats.SelectedEcrans.Contains(wall.Number))
                continue;

            foreach (var value in Enum.GetValues<EnumCoupeResultats>())
            {
                // HasFlag on an enum value of zero is always true, so None is skipped or it would
                // print whenever this section is enabled.
                if (value != EnumCoupeResultats.None && _options.CoupeResultats.ResultToPrint.HasFlag(value))
                {
                    // Each selected flag adds two pages, the second built with the extra true
                    // argument: with 2 flags set and 3 selected walls, a phase line yields 12
                    // pages.
                    var doc = new Documents.Graphics.SectionalGraph3dResultPage(item.NumeroPhase, wall.Number, value);
                    documents.Add(doc);
                    
                    var doc2 = new Documents.Graphics.SectionalGraph3dResultPage(item.NumeroPhase, wall.Number, value, true);
                    documents.Add(doc2);
                }
            }
        }
        
    }

    private void AddSynthesisGraphicDocuments3D(List<PrintDocument> documents)
    {
        // When EcransSyntheseGraphique is null or empty the block is skipped, so the loop below
        // never iterates a null list.
        if (!_options.SyntheseGraphique3D || _options.EcransSyntheseGraphique == null || _options.EcransSyntheseGraphique.Count == 0)
            return;

        // Only leaf phases are kept, meaning phases with no children.
        var phases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Where(p => p.GetChildren(true).Count == 0).ToList();
        foreach (var i in _options.EcransSyntheseGraphique)
        {
            foreach (var phase in phases)
            {
                // The index is the phase's position among leaf phases, not in the full phasing.
                var phaseIndex = phases.IndexOf(phase);
                // The phase's parent phases are passed to the page as its envelopes.
                var enveloppes = phase.GetAllParentPhases(true);
                // Pages are grouped by screen, then by leaf phase: 2 screens and 4 leaf phases
                // give 8 pages.
                var doc = new Documents.Synthesis.SynthesePhasage3DDocument(_options.TypeResultat, enveloppes, phaseIndex, i);
                documents.Add(doc);
            }
        }
    }

    private void AddGeneralDataDocuments3D(List<PrintDocument> documents)
    {
        // The general data page is always added when this section is on; the anchor and assistant
        // pages are added only if they report themselves as needed.
        if (_options.DonneesGenerales)
        {
            var document = new Documents.GeneralData.DataGeneral3DDocument(_options.TypeResultat);
            documents.Add(document);
            
            
            var document2 = new Documents.GeneralData.DataGeneralAncrages3DDocument(_options.TypeResultat);
            if (document2.IsNeeded())
            {
                documents.Add(document2);
            }
            
            var document3 = new Documents.GeneralData.DataGeneralAssistants3DDocument(_options.TypeResultat);
            if (document3.IsNeeded())
            {
                documents.Add(document3);
            }
        }
    }
    
    private void AddSynthesis3DDocuments(List<PrintDocument> documents)
    {
        if (!_options.SyntheseResultats3D)
            return;
        
        // Adds a single page that takes no arguments.
        documents.Add(new Documents.Synthesis.SyntheseResultats3DDocument());
    }
    
    private void AddResultatsAncragesDocuments3D(List<PrintDocument> documents)
    {
        if (!_options.ResultatsAncrages3D)
        {
            return;
        }

        var ancragesDocument = new Documents.Results.Ancrages3DDocument(_options.TypeResultat);
        // The anchor results page is skipped when the document reports it is not needed, even with
        // the option on.
        if (ancragesDocument.IsNeeded())
        {
            documents.Add(ancragesDocument);
        }
    }
}
