/*
 * Turns a project and its print options into the ordered list of PrintDocument pages for a single-
 * or double-screen project. BuildAllDocuments creates one list and passes it through a fixed
 * sequence of Add methods. Each method appends the pages of one section, so the list order is the
 * print order: data, graphic synthesis, per-phase results, result synthesis, envelopes,
 * verifications, then tassement. Most sections apply the same screen rule. Screen 1 is printed
 * when the project is single-screen or screen 1 is requested, and screen 2 only when the project
 * is double-screen and screen 2 is requested. Graphic pages are delegated to
 * GraphicDocumentFactory, and every other page is constructed here.
 */
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Documents.Synthesis;
using KRea.PrintingLibrary.Documents.Tables;
using KRea.PrintingLibrary.Documents.Verification;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Factories
{
    /// <summary>
    /// Holds only the project and options that every Add method reads, and starts a new list on
    /// each BuildAllDocuments call.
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
        /// The order of these calls sets the order of the pages, so moving a call moves that whole
        /// section in the printout.
        /// </summary>
        public List<PrintDocument> BuildAllDocuments()
        {
            var printPages = new List<PrintDocument>();

            AddDataDocuments(printPages);
            AddSynthesisDocuments(printPages);
            AddResultDocuments(printPages);
            AddSynthesisResultDocuments(printPages);
            AddEnvelopeDocuments(printPages);
            AddVerificationDocuments(printPages);
            AddTassementDocuments(printPages);

            return printPages;
        }

        /// <summary>
        /// Under the screen 1 rule, a single-screen project prints screen 1 even when
        /// ParametresEcran1 is false.
        /// </summary>
        private void AddDataDocuments(List<PrintDocument> documents)
        {
            // Ecran 1 data
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
            {
                AddDataDocumentsForScreen(documents, EnumEcran.Ecran1, _project.DonneesProjet1,
                    out var resultsEcran1Sol, out var resultsEcran1Ecran, out var resultsEcran1Ancrage);
            }

            // Ecran 2 data
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
            {
                AddDataDocumentsForScreen(documents, EnumEcran.Ecran2, _project.DonneesProjet2,
                    out var resultsEcran2Sol, out var resultsEcran2Ecran, out var resultsEcran2Ancrage);
            }
        }

        /// <summary>
        /// Adds the general-data pages and, if requested, the assistants table for one screen. The
        /// out lists are assigned on every path, as the language requires for out parameters. With
        /// Assistants on they hold the wizard lines read from donneesProjet; otherwise they are new
        /// empty lists.
        /// </summary>
        private void AddDataDocumentsForScreen(List<PrintDocument> documents, EnumEcran ecran, DonneesProjet donneesProjet,
            out List<LineToPrintWizard> resultsSol, out List<LineToPrintWizard> resultsEcran, out List<LineToPrintWizard> resultsAncrage)
        {
            // General data
            if (_options.DonneesProjet)
            {
                // With DonneesProjet set, the general-data page is always added, and the anchor
                // overload table follows it only when its IsNeeded returns true.
                var generalData = new KreaPrintDataGen(ecran, _options.TypeResultat);
                documents.Add(generalData);

                var surchargeAncrage = new KReaPrintSurchargeAncrageTab(ecran, _options.TypeResultat);
                if (surchargeAncrage.IsNeeded())
                {
                    documents.Add(surchargeAncrage);
                }
            }

            // Assistants
            if (_options.Assistants)
            {
                GetAllLinesToPrintWizard(donneesProjet, out resultsSol, out resultsEcran, out resultsAncrage);
                // The assistants table is skipped when all three line categories are empty, so no
                // table with zero lines is added.
                bool anyLines = resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0;

                if (anyLines)
                {
                    var assistants = new KReaPrintAssistantsTab(ecran, resultsSol, resultsEcran, resultsAncrage);
                    documents.Add(assistants);
                }
            }
            else
            {
                // Initialize empty lists when assistants are not printed
                resultsSol = new List<LineToPrintWizard>();
                resultsEcran = new List<LineToPrintWizard>();
                resultsAncrage = new List<LineToPrintWizard>();
            }
        }

        private void AddSynthesisDocuments(List<PrintDocument> documents)
        {
            if (_options.SyntheseGraphique)
            {
                // Phases are read from the main form's active project, not from _project. Only
                // leaf phases, those whose GetChildren(true) is empty, are kept, in
                // branch-hierarchy order. Each leaf gets one page built with its full parent
                // chain, so a phase tree with three leaves yields three pages.
                var phases = KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1.Phasage
                    .GetPhasesOrderedByBranchHierarchy()
                    .Where(p => p.GetChildren(true).Count == 0)
                    .ToList();

                foreach (var phase in phases)
                {
                    var parentPhases = phase.GetAllParentPhases(true);
                    var synthPhas = new KreaPrintSynthPhas(_options.TypeResultat, parentPhases);
                    documents.Add(synthPhas);
                }
            }
        }

        private void AddResultDocuments(List<PrintDocument> documents)
        {
            foreach (var item in _options.LignesParametrageImpressionParPhase)
            {
                // This value does not depend on the item. It is true only when the project is
                // double-screen and both screens are requested.
                var deuxEcransDemandes = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran
                    && _options.ParametresEcran1 && _options.ParametresEcran2;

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

        private void AddGraphicDocuments(List<PrintDocument> documents,
            PrintOptions.LigneParametrageImpressionParPhase item,
            bool deuxEcransDemandes)
        {
            // Grouped graphics need both screens requested plus GroupedGraphic. Otherwise each
            // screen gets its own pages under the usual screen rule.
            if (deuxEcransDemandes && _options.GroupedGraphic)
            {
                var graphicFactory = new GraphicDocumentFactory(_project, _options);
                graphicFactory.CreateGroupedGraphicDocuments(documents, item);
            }
            else
            {
                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
                {
                    // isPrintEcran is true here only for a double-screen project, while screen 2
                    // always passes true.
                    CreateGraphicDocumentsForScreen(documents, item, EnumEcran.Ecran1,
                        _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran);
                }

                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
                {
                    CreateGraphicDocumentsForScreen(documents, item, EnumEcran.Ecran2, true);
                }
            }
        }

        private void AddTableDocuments(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase item)
        {
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
            {
                CreateTableDocument(documents, item, EnumEcran.Ecran1);
            }

            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
            {
                CreateTableDocument(documents, item, EnumEcran.Ecran2);
            }
        }

        private void CreateGraphicDocumentsForScreen(List<PrintDocument> documents,
            PrintOptions.LigneParametrageImpressionParPhase lpi,
            EnumEcran ecran, bool isPrintEcran)
        {
            var graphicFactory = new GraphicDocumentFactory(_project, _options);
            graphicFactory.CreateGraphicDocumentsForScreen(documents, lpi, ecran, isPrintEcran, false);
        }

        private void CreateTableDocument(List<PrintDocument> documents,
            PrintOptions.LigneParametrageImpressionParPhase lpi, EnumEcran ecran)
        {
            // Combination lines get the combination table, which also receives lpi.Combinaison;
            // plain phase lines get the ordinary results table.
            if (lpi.IsCombinaison)
            {
                documents.Add(new KreaPrintResultsTabComb(lpi.NumeroPhase, lpi.Combinaison, _options.TypeResultat, ecran));
            }
            else
            {
                documents.Add(new KreaPrintResultsTab(lpi.NumeroPhase, _options.TypeResultat, ecran));
            }
        }

        private void AddSynthesisResultDocuments(List<PrintDocument> documents)
        {
            if (_options.SyntheseResultats)
            {
                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
                {
                    var synthese1 = new KReaPrintSynthese(_options.TypeResultat, EnumEcran.Ecran1);
                    documents.Add(synthese1);
                }

                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
                {
                    var synthese2 = new KReaPrintSynthese(_options.TypeResultat, EnumEcran.Ecran2);
                    documents.Add(synthese2);
                }
            }
        }

        /// <summary>
        /// The envelope count comes from DonneesProjet1 and the result type: ELS selects the ELS
        /// envelopes, and any other type selects the ELU ones. The same count is used for both
        /// screens. The screen rule is passed in as shouldProcess instead of being tested inside
        /// the loop.
        /// </summary>
        private void AddEnvelopeDocuments(List<PrintDocument> documents)
        {
            // Get envelope count
            var nbEnveloppes = _options.TypeResultat == EnumTypeAffichage.ELS
                ? _project.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count
                : _project.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count;

            // Process Ecran 1 envelopes
            AddEnvelopeDocumentsForScreen(documents, nbEnveloppes, EnumEcran.Ecran1,
                _options.LignesParametrageImpressionEnveloppes,
                _project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1);

            // Process Ecran 2 envelopes
            AddEnvelopeDocumentsForScreen(documents, nbEnveloppes, EnumEcran.Ecran2,
                _options.LignesParametrageImpressionEnveloppesEcran2,
                _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2);
        }

        /// <summary>
        /// Precondition: lignesEnveloppes must hold at least nbEnveloppes entries, since entry i is
        /// read for each envelope index i; a shorter list throws ArgumentOutOfRangeException. For
        /// each envelope, the graphic page, if selected, comes before the table page.
        /// </summary>
        private void AddEnvelopeDocumentsForScreen(List<PrintDocument> documents, int nbEnveloppes,
            EnumEcran ecran, List<PrintOptions.LigneParametrageImpressionEnveloppes> lignesEnveloppes,
            bool shouldProcess)
        {
            if (!shouldProcess)
                return;

            for (var i = 0; i < nbEnveloppes; i++)
            {
                if (lignesEnveloppes[i].IsGraphiqueSelectionne)
                {
                    var graphic = new KReaPrintEnvelopes(i, ecran, _options.TypeResultat);
                    documents.Add(graphic);
                }

                if (lignesEnveloppes[i].IsTableauSelectionne)
                {
                    var table = new KReaPrintEnvelopesTab(i, ecran, _options.TypeResultat);
                    documents.Add(table);
                }
            }
        }

        private void AddVerificationDocuments(List<PrintDocument> documents)
        {
            // Verifications are printed for any result type except ELS, and only when requested.
            if (_options.TypeResultat != EnumTypeAffichage.ELS && _options.Verifications)
            {
                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran || _options.ParametresEcran1)
                {
                    var verif1 = new KreaPrintVerif(_options.DefaultButee, _options.EquilibreVertical,
                        _options.VerificationMiverix, EnumEcran.Ecran1);
                    documents.Add(verif1);
                }

                if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && _options.ParametresEcran2)
                {
                    var verif2 = new KreaPrintVerif(_options.DefaultButee, _options.EquilibreVertical,
                        _options.VerificationMiverix, EnumEcran.Ecran2);
                    documents.Add(verif2);
                }
            }
        }

        private void AddTassementDocuments(List<PrintDocument> documents)
        {
            // Nothing is added unless tassement is requested with at least one selected phase.
            if (!_options.Tassement || _options.TassementPhasesSelectionnees.Count == 0)
                return;

            // The general tassement page is added even when the project has no tassement
            // parameters, in which case it is the only page of this section.
            documents.Add(new KreaPrintTassementGen());

            var tassementParams = _project.AssistantTassementParameter;
            if (tassementParams == null)
                return;

            var phases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // With no per-screen parameters, index 0 is used alone so that each selected phase is
            // still checked once.
            var ecranIndexes = tassementParams.ParametresParEcran.Keys.ToList();
            if (ecranIndexes.Count == 0)
                ecranIndexes.Add(0);

            foreach (var phaseIndex in _options.TassementPhasesSelectionnees)
            {
                // Selected values are positions in the ordered phase list, and values with no
                // matching phase are skipped.
                var phase = phases.FirstOrDefault(p => p.IndexInOrderedPhaseList == phaseIndex);
                if (phase == null)
                    continue;

                foreach (var ecranIndex in ecranIndexes)
                {
                    // The series is computed only to test whether it has entries, and a phase and
                    // screen pair with a null or empty series gets no page. For example, two
                    // selected phases with screen keys 0 and 1 give at most four pages.
                    var series = KReaBusinessLibrary.Services.Assistants.Tassement.AssistantTassementKernel
                        .ComputeSeries(tassementParams, ecranIndex, phase.Identifiant);
                    if (series == null || series.Count == 0)
                        continue;

                    documents.Add(new Documents.Tassement.KreaPrintTassementPhase(phaseIndex, ecranIndex));
                }
            }
        }

        /// <summary>
        /// One reader instance is shared by the three calls, which differ only in LineToPrintType.
        /// </summary>
        private static void GetAllLinesToPrintWizard(DonneesProjet donneesProjet,
            out List<LineToPrintWizard> resultsSol, out List<LineToPrintWizard> resultsEcran,
            out List<LineToPrintWizard> resultsAncrage)
        {
            var keriselAbsiReader = new Files.KeriselAbsiReader();
            resultsSol = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Sol, keriselAbsiReader);
            resultsEcran = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Ecran, keriselAbsiReader);
            resultsAncrage = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Ancrage, keriselAbsiReader);
        }
    }
}
