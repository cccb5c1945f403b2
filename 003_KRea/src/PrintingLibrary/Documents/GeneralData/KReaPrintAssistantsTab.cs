/*
 * Prints the soil, wall and anchorage assistant results as tables that can run over several pages.
 * The constructor picks the project data for the current screen and sets one pending flag for each
 * assistant kind. On each page, PrintContent draws the cartouche and then goes through the kinds
 * in a fixed order. Each kind draws the rows of its type through PrintAssistant and PrintDatas
 * until a table overflows. A kind that overflowed keeps its flag, and _rowIndex holds the row to
 * resume from on the next page. Finished or empty kinds clear their flag, and DoEndPrint sets
 * every flag again for the next print.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.GeneralData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using static KReaBusinessLibrary.Project;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    internal class KReaPrintAssistantsTab : KReaPrintTemplate
    {
        /// <summary>
        /// One result list per category, chosen by LineToPrintType in PrintAssistant; a null list
        /// makes every kind of that category count as done.
        /// </summary>
        private readonly List<LineToPrintWizard> _resultsSol;
        private readonly List<LineToPrintWizard> _resultsEcran;
        private readonly List<LineToPrintWizard> _resultsAncrage;
        /// <summary>
        /// Row of the current kind's table where drawing resumes on the next page; 0 means start at
        /// the first row.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// Each flag is true while its assistant kind still has rows to print; PrintAssistant
        /// clears it once the kind is finished or has nothing to print.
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

        internal KReaPrintAssistantsTab(EnumEcran currentEcran, List<LineToPrintWizard> resultsSol, List<LineToPrintWizard> resultsEcran, List<LineToPrintWizard> resultsAncrage)
        {
            _CurrentEcran = currentEcran;
            _resultsSol = resultsSol;
            _resultsEcran = resultsEcran;
            _resultsAncrage = resultsAncrage;
            // Ecran1 reads DonneesProjet1 and any other screen reads DonneesProjet2; the tables
            // are built with this data.
            DonneesProjet = _CurrentEcran == EnumEcran.Ecran1 ? Gui.Forms.MainForm.ActiveProject.DonneesProjet1 : Gui.Forms.MainForm.ActiveProject.DonneesProjet2;
            SetNeedDisplayValues(true);
        }

        /// <summary>
        /// Only the row index is reset here; the flags are set by the constructor and by
        /// DoEndPrint.
        /// </summary>
        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
        }

        protected override void DoEndPrint()
        {
            _rowIndex = 0;
            // Sets the flags again so that printing the same document a second time prints every
            // kind.
            SetNeedDisplayValues(true);
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, Project.Localizer["KReaPrintAssistantsTab.LblTitle", LocalizedGroup.Titres], true, true);
            // The cartouche is drawn on every page, so each page's tables start in the area below
            // it.
            DrawArea = CartoucheDrawAera;

            // Terrain

            if (_needDisplayK0 && e.HasMorePages == false)
            {
                // Checking HasMorePages makes every later kind wait for the next page once one
                // table has overflowed. Example: K0 has 50 rows and 30 fit, so _rowIndex becomes
                // 30 and its flag stays true. On page two K0 resumes at row 30 and finishes, then
                // Ka draws below it.
                PrintAssistant<LineToPrintWizardK0>(e, LineToPrintType.Sol, out _needDisplayK0);
            }

            if (_needDisplayKa && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardKA>(e, LineToPrintType.Sol, out _needDisplayKa);
            }

            if (_needDisplayCoulomb && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardCoulomb>(e, LineToPrintType.Sol, out _needDisplayCoulomb);
            }

            if (_needDisplayRankine && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardRankine>(e, LineToPrintType.Sol, out _needDisplayRankine);
            }

            if (_needDisplayKacKpc && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardKacKpc>(e, LineToPrintType.Sol, out _needDisplayKacKpc);
            }

            if (_needDisplayKhBalay && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardKhBalay>(e, LineToPrintType.Sol, out _needDisplayKhBalay);
            }

            if (_needDisplayKhSchmitt && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardKhSchmitt>(e, LineToPrintType.Sol, out _needDisplayKhSchmitt);
            }

            if (_needDisplayKhChadeisson && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardKhChadeisson>(e, LineToPrintType.Sol, out _needDisplayKhChadeisson);
            }

            // Ecran

            if (_needDisplayParoiContinue && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardParoiContinue>(e, LineToPrintType.Ecran, out _needDisplayParoiContinue);
            }

            if (_needDisplayParoiCompositePieuxCirculaire && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardParoiCompositePieuxCirculaire>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxCirculaire);
            }

            if (_needDisplayParoiCompositeProfileMetallique && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardParoiCompositeProfileMetallique>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositeProfileMetallique);
            }

            if (_needDisplayParoiCompositePieuxMixte && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardParoiCompositePieuxMixte>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxMixte);
            }

            if (_needDisplayParoiPile && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardParoiPile>(e, LineToPrintType.Ecran, out _needDisplayParoiPile);
            }

            // Ancrages

            if (_needDisplayTirant && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardTirant>(e, LineToPrintType.Ancrage, out _needDisplayTirant);
            }

            if (_needDisplayButon && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardButon>(e, LineToPrintType.Ancrage, out _needDisplayButon);
            }

            if (_needDisplayAncrageLiaison && e.HasMorePages == false)
            {
                PrintAssistant<LineToPrintWizardAncrageLiaison>(e, LineToPrintType.Ancrage, out _needDisplayAncrageLiaison);
            }

            GC.Collect();
        }

        /// <summary>
        /// Sets all sixteen kind flags to the same value.
        /// </summary>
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

        /// <summary>
        /// Chooses the list for the category, keeps only the lines of type T, and prints them.
        /// needDisplay ends false when nothing can be printed, so the kind is not tried again.
        /// </summary>
        private void PrintAssistant<T>(IPrintPageEventArgs e, LineToPrintType subLinetype, out bool needDisplay) where T : LineToPrintWizard
        {
            List<LineToPrintWizard> results = null;

            // A category other than these three leaves results null, which the check below treats
            // as nothing to print.
            switch (subLinetype)
            {
                case LineToPrintType.Sol:
                    results = _resultsSol;
                    break;
                case LineToPrintType.Ecran:
                    results = _resultsEcran;
                    break;
                case LineToPrintType.Ancrage:
                    results = _resultsAncrage;
                    break;
            }

            if (results == null)
            {
                needDisplay = false;
                return;
            }

            List<T> linesOfType = GetAllLinesOfTypeInList<T>(results);

            if (linesOfType.Count > 0)
            {
                PrintDatas<T>(e, linesOfType, out needDisplay);
            }
            else
            {
                needDisplay = false;
            }
        }

        /// <summary>
        /// Uses a runtime type test, so lines of types derived from T also match. Order is kept,
        /// and the list is empty when nothing matches.
        /// </summary>
        private static List<T> GetAllLinesOfTypeInList<T>(List<LineToPrintWizard> list) where T : LineToPrintWizard
        {
            List<T> listT = [];

            foreach (LineToPrintWizard line in list)
            {
                if (line is T r)
                {
                    listT.Add(r);
                }
            }

            return listT;
        }

        /// <summary>
        /// Draws the table of this kind from _rowIndex and sets needDisplay to true only when it
        /// overflowed the page.
        /// </summary>
        private void PrintDatas<T>(IPrintPageEventArgs e, List<T> results, out bool needDisplay) where T : LineToPrintWizard
        {

            AssistantsPrinting<T> tabToDraw = new AssistantsPrinting<T>(DrawArea, results, DonneesProjet);

            tabToDraw.DrawTab(e, _rowIndex);

            if (e.HasMorePages)
            {
                // CurrentIndexTodraw is the first row that did not fit, so the next page continues
                // from there.
                _rowIndex = tabToDraw.CurrentIndexTodraw;
                // Resetting to the cartouche area here also sets the base that the shrink below
                // uses.
                DrawArea = CartoucheDrawAera;

                needDisplay = true;
            }
            else
            {
                needDisplay = false;
                // Resets the index so that the next kind starts at its own first row.
                _rowIndex = 0;
            }

            // Shrinks the area so that its top is the last drawn row and its bottom stays fixed.
            // Example: Y=100 and height 900 with LastRowY 400 give Y=400 and height 600.
            DrawArea = new Rectangle(DrawArea.X, tabToDraw.LastRowY, DrawArea.Width, DrawArea.Height - (tabToDraw.LastRowY - DrawArea.Y));
        }
    }
}
