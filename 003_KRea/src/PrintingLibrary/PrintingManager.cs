/*
 * Builds the ordered list of printable pages for a project from the user's print options. It then
 * either shows them in a maximised print preview or copies them to the clipboard one image at a
 * time. Print stores the project and options in shared properties, then runs six helpers in a
 * fixed order, each appending documents to one list whose order becomes the page order. The two
 * nested page classes render four charts once from a ChartDrawingContext, then print them as
 * bitmaps in quarter-width columns above a footer of extrema text. The clipboard path works
 * through GetPrintArgsFromNewImage, SendImageToClipBoard and the Cancel flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KRea.ChartTools;
using KRea.Customization;
using KRea.Files;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KRea.PrintingLibrary;

/// <summary>
/// Holds the state of one print run. PrintOptions and ProjectToPrint stay null until Print assigns
/// them, so every private helper below relies on being called from Print.
/// </summary>
internal class PrintingManager
{
    /// <summary>
    /// Decides which branch Print takes once the page list is built: the preview dialog on the
    /// printer settings, or copying page images to the clipboard.
    /// </summary>
    internal enum PrintDestination
    {
        Printer,
        Clipboard
    }

    private PrintDestination Destination { get; }
    /// <summary>
    /// Starts false and becomes true only when the user answers Cancel in SendImageToClipBoard.
    /// Nothing in this class sets it back, so every later SendImageToClipBoard call returns without
    /// copying.
    /// </summary>
    internal bool Cancel { get; private set; }

    /// <summary>
    /// Replaced on each GetPrintArgsFromNewImage call and read by SendImageToClipBoard, which does
    /// nothing while it is still null.
    /// </summary>
    private Bitmap CurrentImage { get; set; }

    private PrinterSettings Settings { get; }

    /// <summary>
    /// Set by Print before any page is built and read by every helper that decides which documents
    /// to add.
    /// </summary>
    private PrintOptions PrintOptions { get; set; }
    private Project ProjectToPrint { get; set; }
    /// <summary>
    /// The clipboard bitmap size in pixels. Width is larger than height, so each copied page is
    /// landscape, and both rectangles handed to the page printer use these two values.
    /// </summary>
    private const int ImageWidthPixels = 1169;
    private const int ImageHeightPixels = 827;

    /// <summary>
    /// Only records the destination and printer settings. No documents are built until Print is
    /// called.
    /// </summary>
    internal PrintingManager(PrintDestination destination, PrinterSettings printerSettings)
    {
        Settings = printerSettings;
        Destination = destination;
        Cancel = false;
        CurrentImage = null; //une image sera créée pour chaque page
    }

    /// <summary>
    /// Replaces the options and project of any earlier run, so the same manager can be reused.
    /// Because the helpers run in this order, the data pages always come first and the checks last
    /// in the combined document.
    /// </summary>
    internal void Print(Project project, PrintOptions userPrintOptions)
    {
        PrintOptions = userPrintOptions;
        ProjectToPrint = project;

        // A helper that finds nothing selected adds nothing, so this list can end up empty.
        var toDocuments = new List<PrintDocument>();

        PrintDonnees(toDocuments);

        AddSyntheseGraphique(toDocuments);

        PrintResultats(toDocuments);

        PrintSyntheseResultats(toDocuments);

        PrintEnveloppes(toDocuments);

        PrintVerifications(toDocuments);
    
        // When no option produced a page, no preview is shown and nothing is copied.
        if (toDocuments.Count > 0)
        {
            // Wraps every collected document into one document so the preview or the clipboard
            // loop walks all pages in list order.
            var doc = new MultiPrintDocument(toDocuments);
            if (Destination == PrintDestination.Printer)
            {
                // The user's printer settings are applied only on the printer path; the clipboard
                // path draws on bitmaps of a fixed size.
                doc.SetPrinterSettings(Settings);
                // ShowDialog is modal, so the using block disposes the dialog only after the user
                // closes the preview.
                using (var previewDialog = new CoolPrintPreview.CoolPrintPreviewDialog())
                {
                    previewDialog.Icon = Customizer.GetIconFromProgramName();
                    previewDialog.Text = Project.Localizer["ImpressionForm.PrintPreviewDialogText", LocalizedGroup.Print];
                    previewDialog.Document = doc;
                    previewDialog.WindowState = FormWindowState.Maximized;
                    previewDialog.ShowDialog();
                }
            }
            else
            {
                // Passes this manager so the clipboard printer can reach the bitmap and cancel
                // hooks below.
                doc.PrintToClipboard(this);
            }
        }
    }


    /// <summary>
    /// Makes a new blank bitmap for one clipboard page and returns print arguments whose Graphics
    /// draws onto it. Both the margin and the page rectangles cover the full 1169×827 image, and
    /// the page settings are null.
    /// </summary>
    internal PrintPageEventArgs GetPrintArgsFromNewImage()
    {
        CurrentImage = new Bitmap(ImageWidthPixels, ImageHeightPixels);
        var g = Graphics.FromImage(CurrentImage);
        // A new Bitmap starts fully transparent, so it is filled with white to give the copied
        // page an opaque background.
        g.Clear(Color.White);
        return new PrintPageEventArgs(g, new Rectangle(0, 0, ImageWidthPixels, ImageHeightPixels), new Rectangle(0, 0, ImageWidthPixels, ImageHeightPixels), null);
    }

    /// <summary>
    /// Copies the last drawn page to the clipboard, then asks whether to go on. Choosing Cancel
    /// sets Cancel, which makes all later calls return at once.
    /// </summary>
    internal void SendImageToClipBoard()
    {
        if (Cancel || CurrentImage == null) return;

        Clipboard.SetImage(CurrentImage);
        if (Customizer.ShowMessageBox(Project.Localizer["ImpressionForm.CopierPageSuivante", LocalizedGroup.AutoCad], MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel) Cancel = true;
    }

    /// <summary>
    /// Adds the input-data pages. Screen 1 is handled for any simple-screen project or whenever
    /// ParametresEcran1 is set; screen 2 only for a double-screen project with ParametresEcran2.
    /// For each screen, the data page is always added when DonneesProjet is set. The anchor
    /// overload page is added only if IsNeeded returns true, and the wizard page only if at least
    /// one of the three wizard lists is non-empty.
    /// </summary>
    private  void PrintDonnees(List<PrintDocument> documents)
    {
        if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran || PrintOptions.ParametresEcran1)
        {
            if (PrintOptions.DonneesProjet)
            {
                var pdd = new KreaPrintDataGen(Project.EnumEcran.Ecran1,PrintOptions.TypeResultat);
                documents.Add(pdd);

                var pda = new KReaPrintSurchargeAncrageTab(Project.EnumEcran.Ecran1,PrintOptions.TypeResultat);
                if(pda.IsNeeded()) documents.Add(pda);
            }

            if(PrintOptions.Assistants)
            {
                // Reads the wizard lines from the first screen's data; the screen 2 block below
                // passes DonneesProjet2 instead.
                GetGetAllLinesToPrintWizard(ProjectToPrint.DonneesProjet1, out var resultsSol, out var resultsEcran, out var resultsAncrage);

                // Example: soil and wall lists empty and one anchor line, so the sum of counts is
                // 1 and the wizard page is still added.
                if(resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0)
                {
                    var pa = new KReaPrintAssistantsTab(Project.EnumEcran.Ecran1,resultsSol,resultsEcran,resultsAncrage);
                    documents.Add(pa);
                }
            }
        }

        if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
        {
            if (PrintOptions.DonneesProjet)
            {
                var pdd = new KreaPrintDataGen(Project.EnumEcran.Ecran2,PrintOptions.TypeResultat);
                documents.Add(pdd);


                var pda = new KReaPrintSurchargeAncrageTab(Project.EnumEcran.Ecran2,PrintOptions.TypeResultat);
                if (pda.IsNeeded()) documents.Add(pda);
            }

            if(PrintOptions.Assistants)
            {
                GetGetAllLinesToPrintWizard(ProjectToPrint.DonneesProjet2, out var resultsSol, out var resultsEcran, out var resultsAncrage);

                if(resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0)
                {
                    var pa = new KReaPrintAssistantsTab(Project.EnumEcran.Ecran2,resultsSol,resultsEcran,resultsAncrage);
                    documents.Add(pa);
                }

            }
        }
    }

    /// <summary>
    /// Builds one reader and uses it for the three queries, returning the soil, wall and anchor
    /// wizard lines of the given screen data in separate lists.
    /// </summary>
    private static void GetGetAllLinesToPrintWizard(DonneesProjet donnesProjet, out List<LineToPrintWizard> resultsSol, out List<LineToPrintWizard> resultsEcran, 
        out List<LineToPrintWizard> resultsAncrage)
    {
        var reader = new KeriselAbsiReader();
        resultsSol = donnesProjet.GetAllLinesToPrintWizard(LineToPrintType.Soil, reader);
        resultsEcran = donnesProjet.GetAllLinesToPrintWizard(LineToPrintType.Wall, reader);
        resultsAncrage = donnesProjet.GetAllLinesToPrintWizard(LineToPrintType.Anchor, reader);
    }

    /// <summary>
    /// Adds one graphic synthesis page for each leaf phase, meaning a phase whose GetChildren(true)
    /// returns no children. Phases are taken from the active project's screen 1 phasing, in the
    /// order given by GetPhasesOrderedByBranchHierarchy, which the Where filter keeps.
    /// </summary>
    private void AddSyntheseGraphique(List<PrintDocument> toDocuments)
    {
        if (PrintOptions.SyntheseGraphique)
        {
            var phasesLastLevel = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Where(p => p.GetChildren(true).Count == 0).ToList();

            foreach (var phase in phasesLastLevel)
            {
                // IndexOf gives the position in the leaf list. Example: with leaves A, B and C the
                // pages get indexes 0, 1 and 2. This equals the loop position only while the list
                // holds no phase twice, because IndexOf returns the first match.
                var index = phasesLastLevel.IndexOf(phase);
                // The page receives the leaf's parent phases as given by GetAllParentPhases(true),
                // along with its leaf index.
                var list = phase.GetAllParentPhases(true);
                var documentSynthGraph = new KreaPrintSynthPhas(PrintOptions.TypeResultat, list, index);
                toDocuments.Add(documentSynthGraph);
            }
        }
    }


    /// <summary>
    /// For each per-phase print line, adds graph pages, table pages, or both. Graphs for both
    /// screens go on one grouped page pair only when the project is double-screen, both screens are
    /// selected and GroupedGraphic is set; otherwise each selected screen gets its own pair. Tables
    /// are always per screen. Example: double-screen, both screens, not grouped, graph and table
    /// ticked gives 2×2 graph pages plus 2 tables, 6 pages for that line; grouped gives 2 + 2 = 4.
    /// </summary>
    private void PrintResultats(List<PrintDocument> documents)
    {
        foreach (var lpi in PrintOptions.LignesParametrageImpressionParPhase)
        {
            var isBothDataScreens = ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran1 && PrintOptions.ParametresEcran2;
            if (lpi.IsGraphiqueSelectionne)
            {
                // The grouped call passes Ecran1 with isPrintEcran false; the context built in
                // PrintGraphique then loads the Groupes display, which covers both screens.
                if (isBothDataScreens && PrintOptions.GroupedGraphic)
                    PrintGraphique(documents, lpi, Project.EnumEcran.Ecran1, false, true,PrintOptions.LimitPressureAsked);
                else
                {
                    // isPrintEcran is true only for double-screen projects, so a simple-screen
                    // project's graph page is not tagged with a screen.
                    if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran|| PrintOptions.ParametresEcran1)
                        PrintGraphique(documents, lpi, Project.EnumEcran.Ecran1, ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran, false, PrintOptions.LimitPressureAsked);
                    if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
                        PrintGraphique(documents, lpi, Project.EnumEcran.Ecran2, true, false, PrintOptions.LimitPressureAsked);
                }
            }

            if (lpi.IsTableauSelectionne)
            {
                if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran|| PrintOptions.ParametresEcran1)
                    PrintTableau(documents, lpi, Project.EnumEcran.Ecran1);

                if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
                    PrintTableau(documents, lpi, Project.EnumEcran.Ecran2);
            }
        }
    }

    /// <summary>
    /// A combination line produces the combination table page built from lpi.Combinaison; any other
    /// line produces the plain phase table page.
    /// </summary>
    private void PrintTableau(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi, Project.EnumEcran ecran)
    {
        if (lpi.IsCombinaison)
            documents.Add(new KreaPrintResultsTabComb(lpi.NumeroPhase, lpi.Combinaison, PrintOptions.TypeResultat, ecran));
        else
            //Ajout du document (résultat à la phase_i) a la liste desdocuments a imprimer
            documents.Add(new KreaPrintResultsTab(lpi.NumeroPhase, PrintOptions.TypeResultat, ecran));
    }
    
    /// <summary>
    /// i is the envelope's position in the phasing's envelope result list, passed through to the
    /// table page together with the screen.
    /// </summary>
    private void PrintTableauEnveloppes(List<PrintDocument> documents, int i, Project.EnumEcran ecran)
    {
        var documentEnveloppes = new KReaPrintEnvelopesTab(i, ecran, PrintOptions.TypeResultat);
        documents.Add(documentEnveloppes);
    }

    /// <summary>
    /// Adds two graph pages for one phase line and screen, each from its own ChartDrawingContext
    /// built with the same settings. Depth-oriented projects get IsReverse true. The first context
    /// keeps the builder's display modes; the second switches to rotation, normal force and, for a
    /// cylindrical enclosure, arch force. A combination line passes its Combinaison, otherwise
    /// null, both to the data load and to the page.
    /// </summary>
    private void PrintGraphique(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi, Project.EnumEcran ecran, bool isPrintEcran, bool isGroupedCharts, bool limitPressureAsked)
    {
        var chartDrawingContext = ChartDrawingContextBuilder
            .Builder()
            .TypeVerif(PrintOptions.TypeResultat)
            .Source("KreaPrintResults")
            .IsReverse(Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs)
            .IsGrouped(isGroupedCharts)
            .LimitEarthPressureAsked(limitPressureAsked)
            .ShowCaractValuesUls(Project.ActiveProject.ProjectOptions.AfficherValCaractElu)
            .Build();


        // A non-grouped page loads the single screen matching ecran; a grouped page loads the
        // Groupes display, which holds both screens' data.
        if (!isGroupedCharts)
        {
            var ecran2 = ecran == Project.EnumEcran.Ecran1
                ? EnumEcranDessinMainForm.Ecran1
                : EnumEcranDessinMainForm.Ecran2;
            chartDrawingContext.SetDataFromProject(Project.ActiveProject, lpi.NumeroPhase,
                ecran2,lpi.IsCombinaison ? lpi.Combinaison : null);
        }
        else
        {
            chartDrawingContext.SetDataFromProject(Project.ActiveProject, lpi.NumeroPhase,
                EnumEcranDessinMainForm.Groupes, lpi.IsCombinaison ? lpi.Combinaison : null);
        }

        // All context settings must be final before the page is constructed, because the page
        // constructor renders its charts immediately from this context.
        chartDrawingContext.PressionTerreEau = chartDrawingContext.PressionTerreEauDefaultValue;

        var graphicResultPage = new GraphicResultPage(lpi.NumeroPhase, chartDrawingContext, isPrintEcran,lpi.IsCombinaison ? lpi.Combinaison : null);
        documents.Add(graphicResultPage);

        // A second context is built so that the display modes changed below do not alter the first
        // page. That page keeps its context and reads it again when printing, for example
        // PressionTerreEau in its footer.
        var chartDrawingContext2 = ChartDrawingContextBuilder
            .Builder()
            .TypeVerif(PrintOptions.TypeResultat)
            .Source("KreaPrintResults")
            .IsReverse(Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs)
            .IsGrouped(isGroupedCharts)
            .LimitEarthPressureAsked(limitPressureAsked)
            .ShowCaractValuesUls(Project.ActiveProject.ProjectOptions.AfficherValCaractElu)
            .Build();

        chartDrawingContext2.DeplacementRotation = LigneResultatsELS.EnumDeplacementRotation.Rotation;
        chartDrawingContext2.EffortTranchantEffortNormal = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNormal;
        // In the grouped case ecran is always Ecran1, so the cylindrical flag of screen 1 decides
        // the arch-force mode for both screens.
        var donneesProjet = ecran == Project.EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2;
        if (donneesProjet.ProprietesEcran.EnceinteCylindrique)
        {
            // Without a cylindrical enclosure the builder's mode is kept. GraphicResultPage2 hides
            // its arch-force chart when this mode is Moment.
            chartDrawingContext2.MomentEffortDeVoute = LigneResultatsELS.EnumMomentEffortDeVoute.EffortDeVoute;
        }
        if (!isGroupedCharts)
        {
            var ecran3 = ecran == Project.EnumEcran.Ecran1
                ? EnumEcranDessinMainForm.Ecran1
                : EnumEcranDessinMainForm.Ecran2;
            chartDrawingContext2.SetDataFromProject(Project.ActiveProject, lpi.NumeroPhase,
                ecran3, lpi.IsCombinaison ? lpi.Combinaison : null);
        }
        else
        {
            chartDrawingContext2.SetDataFromProject(Project.ActiveProject, lpi.NumeroPhase,
                EnumEcranDessinMainForm.Groupes, lpi.IsCombinaison ? lpi.Combinaison : null);
        }

        chartDrawingContext2.PressionTerreEau = chartDrawingContext2.PressionTerreEauDefaultValue;


        var graphicResultPage2 = new GraphicResultPage2(lpi.NumeroPhase, chartDrawingContext2, isPrintEcran, lpi.IsCombinaison ? lpi.Combinaison : null);
        documents.Add(graphicResultPage2);
    }

    /// <summary>
    /// Adds the envelope graph page for envelope i and the given screen.
    /// </summary>
    private void PrintGraphiqueEnveloppes(List<PrintDocument> documents, int i, Project.EnumEcran ecran)
    {
        var documentEnveloppes = new KReaPrintEnvelopes(i, ecran,PrintOptions.TypeResultat);
        documents.Add(documentEnveloppes);
    }

    /// <summary>
    /// Adds one results synthesis page per selected screen, using the same screen rules as the data
    /// pages: screen 1 for simple-screen projects or ParametresEcran1, screen 2 only for
    /// double-screen with ParametresEcran2.
    /// </summary>
    private void PrintSyntheseResultats(List<PrintDocument> documents)
    {
        if (PrintOptions.SyntheseResultats)
        {
            if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran|| PrintOptions.ParametresEcran1)
            {
                //Crée le document de la synthèse
                var synthese = new KReaPrintSynthese(PrintOptions.TypeResultat, Project.EnumEcran.Ecran1);
            
                //Ajoute les documents à la liste
                documents.Add(synthese);
            }

            if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
            {
                //Crée le document de la synthèse
                var synthese = new KReaPrintSynthese(PrintOptions.TypeResultat, Project.EnumEcran.Ecran2);
            
                //Ajoute les documents à la liste
                documents.Add(synthese);
                
            }
        }
    }

    /// <summary>
    /// Adds envelope graph and table pages, one pair of flags per envelope. The count always comes
    /// from screen 1's phasing: ELS envelopes when TypeResultat is ELS, ELU envelopes otherwise.
    /// The same count indexes the screen 2 option list too. Both option lists must therefore hold
    /// at least that many lines, or the indexing throws. Example: 3 ELU envelopes, so i runs 0 to
    /// 2, and each ticked flag adds one page.
    /// </summary>
    private void PrintEnveloppes(List<PrintDocument> documents)
    {
        //Nombre de résultats à imprimer est  fonction du type d'enveloppes choisi
        var nombreEnveloppes = PrintOptions.TypeResultat == EnumTypeAffichage.ELS ? 
            ProjectToPrint.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count : 
            ProjectToPrint.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count;
        if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran|| PrintOptions.ParametresEcran1)
        {
            // Graph before table for each envelope, so a ticked pair prints as graph page then
            // table page.
            for (var i = 0; i < nombreEnveloppes; i++)
            {
                if (PrintOptions.LignesParametrageImpressionEnveloppes[i].IsGraphiqueSelectionne)
                    //Ajout du Graphique (résultat à la phase_i) a la liste des documents a imprimer
                    PrintGraphiqueEnveloppes(documents, i, Project.EnumEcran.Ecran1);

                if (PrintOptions.LignesParametrageImpressionEnveloppes[i].IsTableauSelectionne)
                    //Ajout du document (résultat à la phase_i) a la liste desdocuments a imprimer
                    PrintTableauEnveloppes(documents, i, Project.EnumEcran.Ecran1);
            }
        }

        if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
        {
            // Screen 2 reads LignesParametrageImpressionEnveloppesEcran2 but keeps the envelope
            // count taken from screen 1.
            for (var i = 0; i < nombreEnveloppes; i++)
            {
                if (PrintOptions.LignesParametrageImpressionEnveloppesEcran2[i].IsGraphiqueSelectionne)
                    PrintGraphiqueEnveloppes(documents, i, Project.EnumEcran.Ecran2);
                if (PrintOptions.LignesParametrageImpressionEnveloppesEcran2[i].IsTableauSelectionne)
                    //Ajout du document (résultat à la phase_i) a la liste desdocuments a imprimer
                    PrintTableauEnveloppes(documents, i, Project.EnumEcran.Ecran2);
            }
        }
    }

    /// <summary>
    /// Adds the checks page per selected screen only when results are not ELS and Verifications is
    /// set. For ELS output no checks page appears, whatever the other flags say.
    /// </summary>
    private void PrintVerifications(List<PrintDocument> documents)
    {
        if (PrintOptions.TypeResultat != EnumTypeAffichage.ELS && PrintOptions.Verifications)
        {
            if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran|| PrintOptions.ParametresEcran1)
            {
                var verification = new KreaPrintVerif(PrintOptions.DefaultButee, PrintOptions.EquilibreVertical, PrintOptions.VerificationMiverix,Project.EnumEcran.Ecran1);
                    documents.Add(verification);

            }
            if (ProjectToPrint.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && PrintOptions.ParametresEcran2)
            {
                var verification = new KreaPrintVerif(PrintOptions.DefaultButee, PrintOptions.EquilibreVertical, PrintOptions.VerificationMiverix,Project.EnumEcran.Ecran2);

                documents.Add(verification);
            }
        }
    }

    /// <summary>
    /// First graph page of a phase: displacement, moment, shear and earth/water pressure charts in
    /// four columns. The charts are rendered once in the constructor. Each PrintContent call draws
    /// the header, the column grid and legend, bitmaps of the charts, and a footer of extrema under
    /// each column.
    /// </summary>
    private sealed class GraphicResultPage : KReaPrintTemplate
    {
        /// <summary>
        /// _phaseIndexSav keeps the constructor value; DoEndPrint copies it back into _phaseIndex,
        /// which GetTitre reads for the page title.
        /// </summary>
        private int _phaseIndex;
        private readonly int _phaseIndexSav;
        private readonly bool _isPrintEcran;
        private readonly ChartDrawingContext _context;
        private readonly Combinaison _combinaison;

        /// <summary>
        /// Order matters: index 0 is the displacement chart, which PrintGraphs and PrintFooter
        /// treat specially, and the order sets the left-to-right column order.
        /// </summary>
        private readonly List<KReaChart> _charts = new List<KReaChart>();

        internal GraphicResultPage(int phaseIndex, ChartDrawingContext context, bool isPrintEcran, Combinaison combinaison)
        {
            _phaseIndex = phaseIndex;
            _phaseIndexSav = _phaseIndex;
            _combinaison = combinaison;
            _isPrintEcran = isPrintEcran;
            _charts.Add(GetInitialisedChart("_ctlChartDeplacementPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartMomentPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortTranchantPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartPressionsTerreEauPhase"));

            _context = context;
            // Any display type other than Ecran2, the grouped display included, maps the inherited
            // current screen to Ecran1.
            _CurrentEcran = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? Project.EnumEcran.Ecran2 : Project.EnumEcran.Ecran1;
            InitChartPhase();
        }

        /// <summary>
        /// Gives the chart a fixed starting size without borders; PrintGraphs resizes it to the
        /// column width and graph height before drawing.
        /// </summary>
        private static KReaChart GetInitialisedChart(string chartName)
        {
            var chart = new KReaChart { Name = chartName, Size = new Size(212, 416) };
            chart.DisplayBorders(false);
            return chart;
        }

        //Init des graphiques des onglets des phases à partir du ChartDrawingContext
        private void InitChartPhase()
        {
            // Renders the four charts once from the context. The bitmaps made in PrintGraphs come
            // from this rendering, so changing the context afterwards does not redraw the charts.
            var allCharts = new ChartCollection(_charts[0], _charts[1], _charts[2], _charts[3]);
            allCharts.Render(_context);
        }

        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
            _phaseIndex = _phaseIndexSav;
           
        }

        /// <summary>
        /// DrawArea is reset to the area under the header before the column grid and again before
        /// the charts, so both start from the same rectangle.
        /// </summary>
        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche( e , GetTitre() ,  _isPrintEcran , false );
            DrawArea = CartoucheDrawAera;
            printColumns(e, 4);
            printChartLegend(e, _context.ShowAdditionalSSIMResults);
            DrawArea = CartoucheDrawAera;
            PrintGraphs(e);
            // Moves the top down by GraphResHeight and shrinks the height by the same amount, so
            // Bottom is unchanged. Example: Y 100, height 600 and graph height 400 give Y 500,
            // height 200, bottom still 700, and the footer rectangle keeps its place.
            DrawArea = new Rectangle(DrawArea.X, 
                DrawArea.Y + ConfigPrinting.GraphResHeight, 
                DrawArea.Width, DrawArea.Height- ConfigPrinting.GraphResHeight);
            PrintFooter(e);

            // Assure la libération des resources
           

            GC.Collect();
        }

        /// <summary>
        /// Writes one block of extrema text under each of the four columns, taking both screens'
        /// extrema from the context. Each block is built in the shared StringBuilder and drawn and
        /// cleared by PrintAndClearSb before the next column.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs e)
        {
           
            var phaseExtremaEcran1 = _context.GetPhaseExtrema(_context.DataEcran1 ,"KreaPrintResults");
            var phaseExtremaEcran2 = _context.GetPhaseExtrema(_context.DataEcran2 ,"KreaPrintResults");
            var rectCible = GetFooterRectangle();
            var sb = new StringBuilder();

            // The displacement text is printed only if that chart is enabled.
            if (_charts[0].Enabled)
            {
                PrintExtrema(sb, phaseExtremaEcran1?.DisplacementExtrema, phaseExtremaEcran2?.DisplacementExtrema, showDesign: false);
                PrintAndClearSb(e, rectCible, sb);
            }
            // The column is advanced even when displacement is skipped, so moment and shear text
            // stay under their own charts.
            rectCible = MoveToNextCol(rectCible);

            // Characteristic values are hidden for pure MEL ULS results, and design values are
            // shown only when the check type is not ELS.
            PrintExtrema(sb, phaseExtremaEcran1?.MomentExtrema, phaseExtremaEcran2?.MomentExtrema, !_context.IsPureEluMel, _context.TypeVerification != EnumTypeAffichage.ELS);
            PrintAndClearSb(e, rectCible, sb);
            rectCible = MoveToNextCol(rectCible);

            PrintExtrema(sb, phaseExtremaEcran1?.EffortExtrema, phaseExtremaEcran2?.EffortExtrema, !_context.IsPureEluMel, _context.TypeVerification != EnumTypeAffichage.ELS);
            PrintAndClearSb(e, rectCible, sb);

            rectCible = MoveToNextCol(rectCible);
            // Differential pressure mode prints one extrema set; any other mode prints earth and
            // water extrema separately through PrintPressureExtrema.
            if(_context.PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Differentielle)
            {
                PrintExtrema(sb, phaseExtremaEcran1?.PressionDifferentielleExtrema, phaseExtremaEcran2?.PressionDifferentielleExtrema, showDesign: _context.TypeVerification != EnumTypeAffichage.ELS);
                PrintAndClearSb(e, rectCible, sb);
            }
            else
            {
                PrintPressureExtrema(sb, phaseExtremaEcran1?.PressionTerreExtrema, phaseExtremaEcran2?.PressionTerreExtrema
                ,phaseExtremaEcran1?.PressionEauExtrema, phaseExtremaEcran2?.PressionEauExtrema);
                PrintAndClearSb(e, rectCible, sb);
            }

        }

        /// <summary>
        /// Rectangle is a struct, so the caller's value is copied, shifted right by a quarter of
        /// the area width and returned. Example: width 1000 moves X by 250.
        /// </summary>
        private Rectangle MoveToNextCol(Rectangle rectCible)
        {
            rectCible.X += DrawArea.Width / 4 ;
            return rectCible;
        }

        /// <summary>
        /// Clearing after drawing ensures the next column starts with an empty builder.
        /// </summary>
        private static void PrintAndClearSb(PrintPageEventArgs e, Rectangle rectCible, StringBuilder sb)
        {
            ToolsPrinting.DrawString(e, sb.ToString(), rectCible, FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty, null, null);
            sb.Clear();
        }

        /// <summary>
        /// Band as wide as one column, placed so its bottom meets DrawArea.Bottom. Its height is
        /// the footer height plus the grouped-legend offset.
        /// </summary>
        private Rectangle GetFooterRectangle()
        {
            var rectCible = new Rectangle
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / 4
            };
            return rectCible;
        }

        /// <summary>
        /// Grouped charts list both screens under localized screen captions, characteristic values
        /// only. Otherwise the screen is picked by DisplayType, and for non-ELS checks ELS and ELU
        /// captions are added with the design values under the second one. When the program is
        /// KRea4 and ELU checks are off, the text ".k" is removed and no captions or design values
        /// are printed.
        /// </summary>
        private void PrintPressureExtrema(StringBuilder sb, DataExtrema earthExtremaWall1, DataExtrema earthExtremaWall2, DataExtrema waterExtremaWall1, DataExtrema waterExtremaWall2)
        {
            if (_context.IsGroupedChart)
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString());
                }
            }
            else
            {
                // DisplayType equal to 0 picks the first wall's extrema; any other value picks the
                // second.
                var earthExtrema = _context.DisplayType == 0 ? earthExtremaWall1 : earthExtremaWall2;
                var waterExtrema = _context.DisplayType == 0 ? waterExtremaWall1 : waterExtremaWall2;

                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(earthExtrema.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtrema.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    if (_context.TypeVerification != EnumTypeAffichage.ELS) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtrema.CaractExtrema.ToString());
                    sb.AppendLine(waterExtrema.CaractExtrema.ToString());

                    if (_context.TypeVerification != EnumTypeAffichage.ELS)
                    {
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                        sb.AppendLine(earthExtrema.DesignExtrema.ToString());
                        sb.AppendLine(waterExtrema.DesignExtrema.ToString());
                    }

                }
            }
        }

        /// <summary>
        /// Appends one column's extrema. showCaract and showDesign choose the characteristic and
        /// design lines. Grouped charts print both screens, each under its localized name. A single
        /// screen gets ELS/ELU captions only when the check type is not ELS and the matching flag
        /// is set. Example: ELU check, both flags, not grouped, not KRea4 gives ELS caption,
        /// characteristic values, ELU caption, design values. The ".k" removal applies under the
        /// same KRea4 rule as the pressure footer.
        /// </summary>
        private void PrintExtrema(StringBuilder sb, DataExtrema dataExtremaWall1, DataExtrema dataExtremaWall2, bool showCaract = true, bool showDesign = false)
        {
            

            if (_context.IsGroupedChart)
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString());
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString());
                }
            }
            else
            {
                
                var dataExtrema = _context.DisplayType == 0 ? dataExtremaWall1 : dataExtremaWall2;

                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    // With bool operands the non-short-circuit & gives the same result as &&,
                    // since both sides are plain comparisons without side effects.
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showCaract) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString().Replace(".k", ""));
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showDesign) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString().Replace(".k", ""));
                }
                else {
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showCaract) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString());
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showDesign) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString());
                }
            }
        }

        /// <summary>
        /// The title comes from the context, the current phase index and the combination, which is
        /// null for a plain phase.
        /// </summary>
        private string GetTitre()
        {
            return PageTitleHelper.GetPhaseResultsGraphTitle(_context, _phaseIndex, _combinaison);
        }



        /// <summary>
        /// Draws each chart as a bitmap in its quarter-width column at the top of DrawArea. x
        /// advances for every chart, even skipped ones, so columns keep their places. Example: X 50
        /// and width 1000 put charts at 50, 300, 550 and 800. An exception while drawing one chart
        /// is logged and the loop goes on with the next.
        /// </summary>
        private void PrintGraphs(PrintPageEventArgs e)
        {
            var x = DrawArea.X;
            foreach (var chart in _charts)
            {
                try
                {
                    // Only the displacement chart can be skipped, and only when it is not visible;
                    // the other three are always drawn.
                    if (chart.Name != "_ctlChartDeplacementPhase" || _charts[0].Visible)
                    {
                        chart.Width = DrawArea.Width / 4;
                        chart.Height = ConfigPrinting.GraphResHeight;
                        var rSc = new Rectangle(0, 0, chart.Width, chart.Height);
                        var rc = new Rectangle(x, DrawArea.Y, chart.Width, chart.Height);

                        // A fresh bitmap of the resized chart size receives the offscreen drawing
                        // of the control and is then placed in the column with all borders.
                        var bmp = new Bitmap(chart.Width, chart.Height);
                        chart.DrawToBitmap(bmp, rSc);

                        ToolsPrinting.DrawImage(e, bmp, rc, Borders.All,null);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.ManageException(ex, LogLevel.ERROR);
                }

                x += DrawArea.Width / 4 ;
            }
        }
    }

    /// <summary>
    /// Second graph page of a phase: rotation, normal force and arch force charts, with the
    /// pressure chart kept but hidden. It shares the layout and footer rules of the first page. The
    /// differences are the chart set, a column swap, and a footer that prints three columns.
    /// </summary>
    private sealed class GraphicResultPage2 : KReaPrintTemplate
    {
        private int _phaseIndex;
        private readonly int _phaseIndexSav;
        private readonly bool _isPrintEcran;
        private readonly ChartDrawingContext _context;
        private readonly Combinaison _combinaison;

        private readonly List<KReaChart> _charts = new List<KReaChart>();

        internal GraphicResultPage2(int phaseIndex, ChartDrawingContext context, bool isPrintEcran, Combinaison combinaison)
        {
            _phaseIndex = phaseIndex;
            _phaseIndexSav = _phaseIndex;
            _combinaison = combinaison;
            _isPrintEcran = isPrintEcran;
            // Created in this order but reordered by InitChartPhase after rendering, so the final
            // order is not this one.
            _charts.Add(GetInitialisedChart("_ctlChartRotationPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortVoutePhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortNormalPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartPressionsTerreEauPhase"));

            _context = context;
            _CurrentEcran = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? Project.EnumEcran.Ecran2 : Project.EnumEcran.Ecran1;
            InitChartPhase();
        }

        private static KReaChart GetInitialisedChart(string chartName)
        {
            var chart = new KReaChart { Name = chartName, Size = new Size(212, 416) };
            chart.DisplayBorders(false);
            return chart;
        }

        //Init des graphiques des onglets des phases à partir du ChartDrawingContext
        private void InitChartPhase()
        {
            // The pressure slot is passed as null, so only the first three charts are rendered
            // from the context.
            var allCharts = new ChartCollection(_charts[0], _charts[1], _charts[2], null);
            allCharts.Render(_context);
            // In Moment mode the arch-force chart is hidden, leaving its column blank when
            // printed.
            if (_context.MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                _charts[1].Visible = false;
            }
            // Swaps the second and third charts after rendering, so the columns read rotation,
            // normal force, arch force, then the hidden pressure chart.
            var saveChart = _charts[1];
            _charts[1] = _charts[2];
            _charts[2] = saveChart;
            // The pressure chart is always hidden, so PrintGraphs never draws the fourth column on
            // this page.
            _charts[3].Visible = false;
        }

        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
            _phaseIndex = _phaseIndexSav;
        }

        /// <summary>
        /// Same drawing sequence as the first page: header, column grid and legend from the header
        /// area, charts, then the footer in the area below the charts.
        /// </summary>
        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, GetTitre(), _isPrintEcran , false );
            DrawArea = CartoucheDrawAera;
            printColumns(e, 4);
            printChartLegend(e, _context.ShowAdditionalSSIMResults);
            DrawArea = CartoucheDrawAera;
            PrintGraphs(e);
            DrawArea = new Rectangle(DrawArea.X,
                DrawArea.Y + ConfigPrinting.GraphResHeight,
                DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
            PrintFooter(e);

            // Assure la libération des resources

            GC.Collect();
        }

        /// <summary>
        /// Writes at most three columns: DisplacementExtrema under the first chart if enabled,
        /// EffortExtrema under the second, and MomentExtrema under the third only while that chart
        /// is visible.
        /// </summary>
        private void PrintFooter(PrintPageEventArgs e)
        {
            var phaseExtremaEcran1 = _context.GetPhaseExtrema(_context.DataEcran1, "KreaPrintResults");
            var phaseExtremaEcran2 = _context.GetPhaseExtrema(_context.DataEcran2, "KreaPrintResults");
            var rectCible = GetFooterRectangle();
            var sb = new StringBuilder();

            if (_charts[0].Enabled)
            {
                PrintExtrema(sb, phaseExtremaEcran1?.DisplacementExtrema, phaseExtremaEcran2?.DisplacementExtrema, showDesign: false);
                PrintAndClearSb(e, rectCible, sb);
            }
            rectCible = MoveToNextCol(rectCible);

            PrintExtrema(sb, phaseExtremaEcran1?.EffortExtrema, phaseExtremaEcran2?.EffortExtrema, !_context.IsPureEluMel, _context.TypeVerification != EnumTypeAffichage.ELS);
            PrintAndClearSb(e, rectCible, sb);
            rectCible = MoveToNextCol(rectCible);

            // After the swap, index 2 is the arch-force chart, hidden in Moment mode, in which
            // case the third column has no text.
            if (_charts[2].Visible)
            {
                PrintExtrema(sb, phaseExtremaEcran1?.MomentExtrema, phaseExtremaEcran2?.MomentExtrema, !_context.IsPureEluMel, _context.TypeVerification != EnumTypeAffichage.ELS);
                PrintAndClearSb(e, rectCible, sb);
                rectCible = MoveToNextCol(rectCible);
            }
        }

        private Rectangle MoveToNextCol(Rectangle rectCible)
        {
            rectCible.X += DrawArea.Width / 4;
            return rectCible;
        }

        private static void PrintAndClearSb(PrintPageEventArgs e, Rectangle rectCible, StringBuilder sb)
        {
            ToolsPrinting.DrawString(e, sb.ToString(), rectCible, FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty, null, null);
            sb.Clear();
        }

        private Rectangle GetFooterRectangle()
        {
            var rectCible = new Rectangle
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / 4
            };
            return rectCible;
        }

        /// <summary>
        /// Follows the same rules as the first page's pressure footer: grouped charts list both
        /// screens' characteristic values, single screens are picked by DisplayType with ELS/ELU
        /// captions when not ELS, and KRea4 without ELU checks strips ".k".
        /// </summary>
        private void PrintPressureExtrema(StringBuilder sb, DataExtrema earthExtremaWall1, DataExtrema earthExtremaWall2, DataExtrema waterExtremaWall1, DataExtrema waterExtremaWall2)
        {
            if (_context.IsGroupedChart)
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString());
                }
            }
            else
            {
                var earthExtrema = _context.DisplayType == 0 ? earthExtremaWall1 : earthExtremaWall2;
                var waterExtrema = _context.DisplayType == 0 ? waterExtremaWall1 : waterExtremaWall2;

                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(earthExtrema.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtrema.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    if (_context.TypeVerification != EnumTypeAffichage.ELS) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    sb.AppendLine(earthExtrema.CaractExtrema.ToString());
                    sb.AppendLine(waterExtrema.CaractExtrema.ToString());

                    if (_context.TypeVerification != EnumTypeAffichage.ELS)
                    {
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                        sb.AppendLine(earthExtrema.DesignExtrema.ToString());
                        sb.AppendLine(waterExtrema.DesignExtrema.ToString());
                    }

                }
            }
        }

        /// <summary>
        /// Same caption, flag and ".k" rules as the first page's PrintExtrema, applied to this
        /// page's columns.
        /// </summary>
        private void PrintExtrema(StringBuilder sb, DataExtrema dataExtremaWall1, DataExtrema dataExtremaWall2, bool showCaract = true, bool showDesign = false)
        {

            if (_context.IsGroupedChart)
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString());
                    sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString());
                }
            }
            else
            {

                var dataExtrema = _context.DisplayType == 0 ? dataExtremaWall1 : dataExtremaWall2;

                if (Configuration.ProgramName == Configuration.EnumProgram.KRea4 && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showCaract) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString().Replace(".k", ""));
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showDesign) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showCaract) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.Enums]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString());
                    if (_context.TypeVerification != EnumTypeAffichage.ELS & showDesign) sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.Enums]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString());
                }
            }
        }

        private string GetTitre()
        {
            return PageTitleHelper.GetPhaseResultsGraphTitle(_context, _phaseIndex, _combinaison);
        }


        /// <summary>
        /// Returns an empty string for ELS checks or grouped charts. Otherwise it takes the
        /// displayed screen's data and returns the console-wall caption when its ULS results are
        /// ResultatsELUMEL, else the anchored-wall caption.
        /// </summary>
        private string GetStatutEcran()
        {
            var title = string.Empty;

            if (_context.TypeVerification != EnumTypeAffichage.ELS && !_context.IsGroupedChart)
            {
                var chartData = _context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? _context.DataEcran2 : _context.DataEcran1;
                title = chartData.ResultatsELU is ResultatsELUMEL ?
                    Project.Localizer["KreaPrintResults.EcranConsole", LocalizedGroup.Print] :
                    Project.Localizer["KreaPrintResults.EcranAncre", LocalizedGroup.Print];
            }

            return title;
        }


        /// <summary>
        /// Same column drawing as the first page, except that any chart not visible is skipped. x
        /// still advances, so in Moment mode the page shows rotation and normal force with the
        /// third and fourth columns empty. Errors are logged per chart.
        /// </summary>
        private void PrintGraphs(PrintPageEventArgs e)
        {
            var x = DrawArea.X;
            foreach (var chart in _charts)
            {
                try
                {
                    if (chart.Visible == true)
                    {
                        chart.Width = DrawArea.Width / 4;
                        chart.Height = ConfigPrinting.GraphResHeight;
                        var rSc = new Rectangle(0, 0, chart.Width, chart.Height);

                        var rc = new Rectangle(x, DrawArea.Y, chart.Width, chart.Height);

                        var bmp = new Bitmap(chart.Width, chart.Height);
                        chart.DrawToBitmap(bmp, rSc);
                        ToolsPrinting.DrawImage(e, bmp, rc, Borders.All, null);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.ManageException(ex, LogLevel.ERROR);
                }

                x += DrawArea.Width / 4;
            }
        }
    }
}
