/*
 * Prints the wizard result lines as a multi-page set of tables, taken from three lists (soil,
 * screen, anchorage) and split by concrete line type into sixteen tables in a fixed order. Each
 * PrintContent call draws one page: the title block first, then every table whose pending flag is
 * still set, stopping once a table leaves e.HasMorePages true. A table that overflows keeps its
 * flag set and stores its next row in _rowIndex, so the next page resumes it. A finished or empty
 * table clears its flag, and the drawable rectangle is narrowed below each table so the next one
 * starts beneath it.
 */
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Project;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;

namespace KRea.PrintingLibrary
{
    internal class KReaPrintAssistantsTab : KReaPrintTemplate
    {
        /// <summary>
        /// Source lists supplied by the caller; each table filters one of them by line type.
        /// </summary>
        private readonly List<LineToPrintWizard> _resultsSol;
        private readonly List<LineToPrintWizard> _resultsEcran;
        private readonly List<LineToPrintWizard> _resultsAncrage;

        /// <summary>
        /// Row to resume from in the table that overflowed the previous page; it is zero whenever a
        /// table starts fresh.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// One pending flag per table: true means the table still has rows to print on a later or
        /// the current page.
        /// </summary>
        private bool _needDisplayK0;
        private bool _needDisplayKa;
        private bool _needDisplayCoulomb;
        private bool _needDisplayRankine;
        private bool _needDisplayKacKpc;
        private bool _needDisplayKhBalay;
        private bool _needDisplayKhSchmitt;
        private bool _needDisplayKhChadeisson;
        private bool _needDisplayParoiContinue;
        private bool _needDisplayParoiCompositePieuxCirculaire;
        private bool _needDisplayParoiCompositeProfileMetallique;
        private bool _needDisplayParoiCompositePieuxMixte;
        private bool _needDisplayParoiPile;
        private bool _needDisplayTirant;
        private bool _needDisplayButon;
        private bool _needDisplayAncrageLiaison;

        internal KReaPrintAssistantsTab(EnumEcran currentEcran, List<LineToPrintWizard> resultsSol, 
            List<LineToPrintWizard> resultsEcran, List<LineToPrintWizard> resultsAncrage)
        {
            _CurrentEcran = currentEcran;
            _resultsSol = resultsSol;
            _resultsEcran = resultsEcran;
            _resultsAncrage = resultsAncrage;

            // Picks the project data matching the screen being printed; it is passed to every
            // table printer.
            _DonneesProjet = _CurrentEcran == EnumEcran.ECRAN_1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;

            // Every table starts pending; tables with no matching lines clear their flag on the
            // first page.
            SetNeedDisplayValues(true);
        }

        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
        }

        protected override void DoEndPrint()
        {
            _rowIndex = 0;
            // Restores all flags so a later print run with the same instance starts again from the
            // first table.
            SetNeedDisplayValues(true);
        }

        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, ActiveProject.Localizer["KReaPrintAssistantsTab.LblTitle", LocalizedGroup.Printing], true, true);
            // Drawing starts in the area left free by the title block, and each table narrows it
            // further.
            DrawArea = CartoucheDrawAera;

            // The !e.HasMorePages test stops drawing once a table has overflowed, so the remaining
            // tables wait for the next page in this order.
            if (_needDisplayK0 && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardK0>(e, LineToPrintType.TERRE, out _needDisplayK0);
            if (_needDisplayKa && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardKA>(e, LineToPrintType.TERRE, out _needDisplayKa);
            if (_needDisplayCoulomb && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardCoulomb>(e, LineToPrintType.TERRE, out _needDisplayCoulomb);
            if (_needDisplayRankine && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardRankine>(e, LineToPrintType.TERRE, out _needDisplayRankine);
            if (_needDisplayKacKpc && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardKacKpc>(e, LineToPrintType.TERRE, out _needDisplayKacKpc);
            if (_needDisplayKhBalay && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardKhBalay>(e, LineToPrintType.TERRE, out _needDisplayKhBalay);
            if (_needDisplayKhSchmitt && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardKhSchmitt>(e, LineToPrintType.TERRE, out _needDisplayKhSchmitt);
            if (_needDisplayKhChadeisson && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardKhChadeisson>(e, LineToPrintType.TERRE, out _needDisplayKhChadeisson);

            if (_needDisplayParoiContinue && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardParoiContinue>(e, LineToPrintType.ECRAN, out _needDisplayParoiContinue);
            if (_needDisplayParoiCompositePieuxCirculaire && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardParoiCompositePieuxCirculaire>(e, LineToPrintType.ECRAN, out _needDisplayParoiCompositePieuxCirculaire);
            if (_needDisplayParoiCompositeProfileMetallique && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardParoiCompositeProfileMetallique>(e, LineToPrintType.ECRAN, out _needDisplayParoiCompositeProfileMetallique);
            if (_needDisplayParoiCompositePieuxMixte && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardParoiCompositePieuxMixte>(e, LineToPrintType.ECRAN, out _needDisplayParoiCompositePieuxMixte);
            if (_needDisplayParoiPile && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardParoiPile>(e, LineToPrintType.ECRAN, out _needDisplayParoiPile);

            if (_needDisplayTirant && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardTirant>(e, LineToPrintType.ANCRAGE, out _needDisplayTirant);
            if (_needDisplayButon && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardButon>(e, LineToPrintType.ANCRAGE, out _needDisplayButon);
            if (_needDisplayAncrageLiaison && !e.HasMorePages)
                PrintAssistant<LineToPrintWizardAncrageLiaison>(e, LineToPrintType.ANCRAGE, out _needDisplayAncrageLiaison);

            GC.Collect(); //Just In Case... Nettoyage Mémoire
        }

        private void SetNeedDisplayValues(bool newValue)
        {
            _needDisplayK0 = newValue;
            _needDisplayKa = newValue;
            _needDisplayCoulomb = newValue;
            _needDisplayRankine = newValue;
            _needDisplayKacKpc = newValue;
            _needDisplayKhBalay = newValue;
            _needDisplayKhSchmitt = newValue;
            _needDisplayKhChadeisson = newValue;

            _needDisplayParoiContinue = newValue;
            _needDisplayParoiCompositePieuxCirculaire = newValue;
            _needDisplayParoiCompositeProfileMetallique = newValue;
            _needDisplayParoiCompositePieuxMixte = newValue;
            _needDisplayParoiPile = newValue;

            _needDisplayTirant = newValue;
            _needDisplayButon = newValue;
            _needDisplayAncrageLiaison = newValue;
        }

        private void PrintAssistant<T>(PrintPageEventArgs e, LineToPrintType subLinetype, out bool needDisplay) where T : LineToPrintWizard
        {
            // Maps the line category to its source list; an unexpected category gives null, and
            // the table is treated as done.
            var results = subLinetype switch
                          {
                              LineToPrintType.TERRE => _resultsSol,
                              LineToPrintType.ECRAN => _resultsEcran,
                              LineToPrintType.ANCRAGE => _resultsAncrage,
                              _ => null
                          };

            if (results == null)
            {
                needDisplay = false;
            }
            else
            {
                List<T> allLines = GetAllLinesOfTypeInList<T>(results);

                // A table with no matching lines is skipped without drawing a header and is marked
                // done.
                if (allLines.Count > 0)
                    PrintDatas(e, allLines, out needDisplay);
                else
                    needDisplay = false;
            }
        }

        /// <summary>
        /// Collects the lines that are of type T, keeping their order in the list.
        /// </summary>
        private static List<T> GetAllLinesOfTypeInList<T>(List<LineToPrintWizard> list) where T : LineToPrintWizard
        {
            List<T> lstResults = new List<T>();

            foreach (LineToPrintWizard wizard in list)
            {
                // The pattern match also accepts types derived from T, so such lines would also go
                // into T's table.
                if (wizard is T t)
                    lstResults.Add(t);
            }

            return lstResults;
        }

        /// <summary>
        /// Draws one table from _rowIndex onward and reports through needDisplay whether rows
        /// remain for the next page.
        /// </summary>
        private void PrintDatas<T>(PrintPageEventArgs e, List<T> results, out bool needDisplay) where T : LineToPrintWizard
        {
            // A new printer is built on each call, so the only progress carried between pages is
            // _rowIndex.
            var dataPrinter = new AssistantsPrinting<T>(DrawArea, results, _DonneesProjet);
            dataPrinter.DrawTab(e, DrawArea, _rowIndex);
            if (e.HasMorePages)
            {
                // Saves where the printer stopped so the next page continues this table instead of
                // restarting it.
                _rowIndex = dataPrinter.CurrentIndexTodraw;

                DrawArea = CartoucheDrawAera;

                needDisplay = true;
            }
            else
            {
                needDisplay = false;
                // Resets the row so the next table starts at its first row.
                _rowIndex = 0;
            }

            // Moves the area's top to the last drawn row and shrinks its height by the same
            // amount. For example, with Y = 100, Height = 800 and LastRowY = 400, the area becomes
            // Y = 400, Height = 500.
            DrawArea = new Rectangle(DrawArea.X, dataPrinter.LastRowY, DrawArea.Width, DrawArea.Height - (dataPrinter.LastRowY - DrawArea.Y));
        }
    }
}
