/*
 * Builds the complete, ordered list of print documents for a project from one PrintOptions
 * instance. BuildAllDocuments fills a single list in a fixed sequence: data and assistant pages,
 * phase synthesis graphics, per-phase result graphics and tables, result syntheses, envelopes,
 * then verifications. That sequence becomes the order of the list. Most sections apply one screen
 * rule. Screen 1 is included when the project is single-screen or ParametresEcran1 is set. Screen
 * 2 is included only when the project is double-screen and ParametresEcran2 is set. Result
 * graphics are delegated to GraphicDocumentFactory, which receives the same project and options.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Documents.Graphics;
using KRea.PrintingLibrary.Documents.Tables;
using KRea.PrintingLibrary.Documents.Synthesis;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Documents.Verification;
using KRea.Files;
using static KReaBusinessLibrary.Project;
using DonneesInitiales = KReaBusinessLibrary.DonneesInitiales;

namespace KRea.PrintingLibrary.Factories
{
  /// <summary>
  /// Factory for creating print documents based on print options
  /// </summary>
  internal class PrintDocumentBuilder
  {
    private readonly Project _project;
    private readonly PrintOptions _options;

    public PrintDocumentBuilder(Project project, PrintOptions options)
    {
      _project = project;
      _options = options;
    }

    /// <summary>
    /// Builds all print documents based on the print options
    /// </summary>
    public List<PrintDocument> BuildAllDocuments()
    {
      // Every Add* step appends to this one list, so calling them in another order changes the
      // document order.
      var documents = new List<PrintDocument>();

      AddDataDocuments(documents);
      AddSynthesisDocuments(documents);
      AddResultDocuments(documents);
      AddSynthesisResultDocuments(documents);
      AddEnvelopeDocuments(documents);
      AddVerificationDocuments(documents);

      return documents;
    }

    /// <summary>
    /// Adds data documents (parameters, assistants)
    /// </summary>
    private void AddDataDocuments(List<PrintDocument> documents)
    {
      // A single-screen project prints screen 1 even when ParametresEcran1 is false. Screen 2
      // needs both a double-screen project and its flag.
      if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
      {
        // The wizard line lists produced as out parameters are not needed here and are discarded.
        AddDataDocumentsForScreen(documents, EnumEcran.Ecran1, _project.DonneesProjet1, out _, out _, out _);
      }

      if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
      {
        AddDataDocumentsForScreen(documents, EnumEcran.Ecran2, _project.DonneesProjet2, out _, out _, out _);
      }
    }

    /// <summary>
    /// Adds data documents for a specific screen
    /// </summary>
    private void AddDataDocumentsForScreen(
      List<PrintDocument> documents,
      EnumEcran ecran,
      DonneesInitiales.DonneesProjet donneesProjet,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsSol,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsEcran,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsAncrage)
    {
      // Add data document
      if (_options.DonneesProjet)
      {
        var kPrintDataGen = new KreaPrintDataGen(ecran, _options.TypeResultat);
        documents.Add(kPrintDataGen);

        var kReaPrintSurchargeAncrageTab = new KReaPrintSurchargeAncrageTab(ecran, _options.TypeResultat);
        // The overload/anchorage table is added only when it reports that it has content.
        if (kReaPrintSurchargeAncrageTab.IsNeeded())
          documents.Add(kReaPrintSurchargeAncrageTab);
      }

      // Add assistants document
      if (_options.Assistants)
      {
        // Fills all three out lists from the screen's project data. See GetAllLinesToPrintWizard.
        GetAllLinesToPrintWizard(donneesProjet, out resultsSol, out resultsEcran, out resultsAncrage);

        // The assistants table is skipped when all three lists are empty.
        if (resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0)
        {
          var kReaPrintAssistantsTab = new KReaPrintAssistantsTab(ecran, resultsSol, resultsEcran, resultsAncrage);
          documents.Add(kReaPrintAssistantsTab);
        }
      }
      else
      {
        // Initialize empty lists if not printing assistants
        resultsSol = new List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard>();
        // C# requires every out parameter to be assigned before returning, so this branch supplies
        // empty lists. Callers therefore always receive non-null lists.
        resultsEcran = new List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard>();
        resultsAncrage = new List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard>();
      }
    }

    /// <summary>
    /// Adds synthesis documents
    /// </summary>
    private void AddSynthesisDocuments(List<PrintDocument> documents)
    {
      if (_options.SyntheseGraphique)
      {
        // Keeps only leaf phases, those with no children, in branch-hierarchy order, always taken
        // from screen 1's phasing. Each leaf yields one synthesis page covering its parent chain.
        var phasesOrdonneesIndependantes = ActiveProject.DonneesProjet1.Phasage
          .GetPhasesOrderedByBranchHierarchy()
          .Where(p => p.GetChildren(true).Count == 0)
          .ToList();

        foreach (var phase in phasesOrdonneesIndependantes)
        {
          // Position in the leaf list, for example leaves A, B, C give 0, 1, 2. IndexOf returns
          // the first match, so this equals the loop position as long as the list holds no
          // duplicates.
          var index = phasesOrdonneesIndependantes.IndexOf(phase);
          // The parent chain passed to the synthesis page is what KreaPrintSynthPhas is built
          // from.
          var phasesParentes = phase.GetAllParentPhases(true);

          var kPrintSynthPhas = new KreaPrintSynthPhas(_options.TypeResultat, phasesParentes, index);
          documents.Add(kPrintSynthPhas);
        }
      }
    }

    /// <summary>
    /// Adds result documents (graphics and tables)
    /// </summary>
    private void AddResultDocuments(List<PrintDocument> documents)
    {
      foreach (var item in _options.LignesParametrageImpressionParPhase)
      {
        // True only for a double-screen project with both screens selected. This value is the
        // precondition for grouped graphics.
        bool deuxEcransDemandes = _project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran
          && _options.ParametresEcran1 && _options.ParametresEcran2;

        // Per parameter line, graphics are added before tables. As a result, each phase's pages
        // stay together in list order.
        if (item.IsGraphiqueSelectionne)
        {
          AddGraphicDocuments(documents, item, deuxEcransDemandes);
        }

        if (item.IsTableauSelectionne)
        {
          AddTableDocuments(documents, item);
        }
      }
    }

    /// <summary>
    /// Adds graphic documents for a parameter line
    /// </summary>
    private void AddGraphicDocuments(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase item, bool deuxEcransDemandes)
    {
      // Both screens requested plus GroupedGraphic gives one grouped pair of pages. Otherwise each
      // selected screen gets its own pair. Screen 1 passes isPrintEcran = true only in a
      // double-screen project, and screen 2 always passes true.
      if (deuxEcransDemandes && _options.GroupedGraphic)
      {
        var graphicFactory = new GraphicDocumentFactory(_project, _options);
        graphicFactory.CreateGroupedGraphicDocuments(documents, item);
      }
      else
      {
        // Screen 1 graphics
        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
          CreateGraphicDocumentsForScreen(documents, item, EnumEcran.Ecran1,
            _project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran);

        // Screen 2 graphics
        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
          CreateGraphicDocumentsForScreen(documents, item, EnumEcran.Ecran2, true);
      }
    }

    /// <summary>
    /// Adds table documents for a parameter line
    /// </summary>
    private void AddTableDocuments(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase item)
    {
      // Screen 1 tables
      if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
        CreateTableDocument(documents, item, EnumEcran.Ecran1);

      // Screen 2 tables
      if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
        CreateTableDocument(documents, item, EnumEcran.Ecran2);
    }

    /// <summary>
    /// Creates graphic documents for a specific screen
    /// </summary>
    private void CreateGraphicDocumentsForScreen(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi, EnumEcran ecran, bool isPrintEcran)
    {
      // A new factory is created per call, holding only the shared project and options.
      var graphicFactory = new GraphicDocumentFactory(_project, _options);
      graphicFactory.CreateGraphicDocumentsForScreen(documents, lpi, ecran, isPrintEcran);
    }

    /// <summary>
    /// Creates a table document for a specific screen
    /// </summary>
    private void CreateTableDocument(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi, EnumEcran ecran)
    {
      // Combination lines use the combination table. Other lines use the plain phase table.
      if (lpi.IsCombinaison)
        documents.Add(new KreaPrintResultsTabComb(lpi.NumeroPhase, lpi.Combinaison, _options.TypeResultat, ecran));
      else
        documents.Add(new KreaPrintResultsTab(lpi.NumeroPhase, _options.TypeResultat, ecran));
    }

    /// <summary>
    /// Adds synthesis result documents
    /// </summary>
    private void AddSynthesisResultDocuments(List<PrintDocument> documents)
    {
      // Same screen rule as elsewhere, with one synthesis document per selected screen.
      if (_options.SyntheseResultats)
      {
        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
        {
          var kReaPrintSynthese = new KReaPrintSynthese(_options.TypeResultat, EnumEcran.Ecran1);
          documents.Add(kReaPrintSynthese);
        }

        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
        {
          var kReaPrintSynthese = new KReaPrintSynthese(_options.TypeResultat, EnumEcran.Ecran2);
          documents.Add(kReaPrintSynthese);
        }
      }
    }

    /// <summary>
    /// Adds envelope documents
    /// </summary>
    private void AddEnvelopeDocuments(List<PrintDocument> documents)
    {
      // The envelope count comes from screen 1's ELS or ELU envelope results. The same count is
      // applied to both screens' settings lists.
      var nbEnveloppes = _options.TypeResultat == EnumTypeAffichage.ELS
        ? _project.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count
        : _project.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count;

      // Screen 1 envelopes
      AddEnvelopeDocumentsForScreen(documents, nbEnveloppes, EnumEcran.Ecran1, _options.LignesParametrageImpressionEnveloppes,
        _project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1);

      // Screen 2 envelopes
      AddEnvelopeDocumentsForScreen(documents, nbEnveloppes, EnumEcran.Ecran2, _options.LignesParametrageImpressionEnveloppesEcran2,
        _project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2);
    }

    /// <summary>
    /// Adds envelope documents for a specific screen
    /// </summary>
    private void AddEnvelopeDocumentsForScreen(List<PrintDocument> documents, int nbEnveloppes, EnumEcran ecran,
      List<PrintOptions.LigneParametrageImpressionEnveloppes> lignesEnveloppes, bool shouldProcess)
    {
      // The screen-selection rule is evaluated by the caller and passed in as this flag.
      if (!shouldProcess) return;

      // Each settings list must hold at least nbEnveloppes entries. A shorter list throws
      // ArgumentOutOfRangeException at the index below.
      for (int i = 0; i < nbEnveloppes; i++)
      {
        // An envelope can produce a graphic, a table, both, or nothing, in that order.
        if (lignesEnveloppes[i].IsGraphiqueSelectionne)
        {
          var kReaPrintEnvelopes = new KReaPrintEnvelopes(i, ecran, _options.TypeResultat);
          documents.Add(kReaPrintEnvelopes);
        }

        if (lignesEnveloppes[i].IsTableauSelectionne)
        {
          var kReaPrintEnvelopesTab = new KReaPrintEnvelopesTab(i, ecran, _options.TypeResultat);
          documents.Add(kReaPrintEnvelopesTab);
        }
      }
    }

    /// <summary>
    /// Adds verification documents
    /// </summary>
    private void AddVerificationDocuments(List<PrintDocument> documents)
    {
      // Verifications are produced only for non-ELS result types, one per selected screen.
      if (_options.TypeResultat != EnumTypeAffichage.ELS && _options.Verifications)
      {
        // Screen 1 verification
        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
        {
          var kreaPrintVerif = new KreaPrintVerif(_options.DefaultButee, _options.EquilibreVertical, _options.VerificationMiverix, EnumEcran.Ecran1);
          documents.Add(kreaPrintVerif);
        }

        // Screen 2 verification
        if (_project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
        {
          var kreaPrintVerif = new KreaPrintVerif(_options.DefaultButee, _options.EquilibreVertical, _options.VerificationMiverix, EnumEcran.Ecran2);
          documents.Add(kreaPrintVerif);
        }
      }
    }

    /// <summary>
    /// Gets all lines to print wizard data
    /// </summary>
    private static void GetAllLinesToPrintWizard(DonneesInitiales.DonneesProjet donnesProjet,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsSol,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsEcran,
      out List<KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard> resultsAncrage)
    {
      // One reader instance is shared by the three calls, which differ only in the line type:
      // LINE_SOL, LINE_ECRAN or LINE_ANCRAGE.
      var keriselAbsiReader = new KeriselAbsiReader();
      resultsSol = donnesProjet.GetAllLinesToPrintWizard(KReaBusinessLibrary.Printing.LineToPrintType.LINE_SOL, keriselAbsiReader);
      resultsEcran = donnesProjet.GetAllLinesToPrintWizard(KReaBusinessLibrary.Printing.LineToPrintType.LINE_ECRAN, keriselAbsiReader);
      resultsAncrage = donnesProjet.GetAllLinesToPrintWizard(KReaBusinessLibrary.Printing.LineToPrintType.LINE_ANCRAGE, keriselAbsiReader);
    }
  }
}
