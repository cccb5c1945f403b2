/*
 * Builds a printable report of the 3D wizard lines stored in the active project, with one table
 * per line type. The constructor loads the Sol, Ecran and Ancrage line lists once, and IsNeeded
 * reports whether any of them holds a line. Every flag starts true. On each page PrintContent
 * prints the cartouche and walks the line types in a fixed order, filtering the matching group
 * list by type and drawing that table from _rowIndex. A type with no lines, or whose table has
 * finished, has its flag cleared, and DoEndPrint sets all flags back to true for the next print.
 */
using System.Collections.Generic;
using KRea.Files;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.GeneralData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using static KRea.Gui.Forms.MainForm;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    class DataGeneralAssistants3DDocument : KReaPrintTemplate
    {
        /// <summary>
        /// Lines read in the constructor and split by group; PrintAssistant filters one of these
        /// lists by line type on every call.
        /// </summary>
        private readonly List<LineToPrintWizard> _resultsSol;
        private readonly List<LineToPrintWizard> _resultsEcran;
        private readonly List<LineToPrintWizard> _resultsAncrage;

        /// <summary>
        /// Row where the table cut off at the bottom of the previous page resumes. Tables after one
        /// that overflows are skipped on that page, so only one table is unfinished at a time.
        /// </summary>
        private int _rowIndex;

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
        private bool _needDisplayParoiPile;

        private bool _needDisplayTirant;
        private bool _needDisplayButon;
        private bool _needDisplayAncrageLiaison;
        private bool _needDisplayParoiCompositePieuxMixte;

        /// <summary>
        /// The flags start true rather than being computed from the data: a type with no lines is
        /// found empty and cleared the first time PrintContent reaches it.
        /// </summary>
        internal DataGeneralAssistants3DDocument(EnumTypeAffichage typeVerification)
        {
            GetAllLinesToPrintWizard3D(out _resultsSol, out _resultsEcran, out _resultsAncrage);
            SetNeedDisplayValues(true);
        }

        internal bool IsNeeded() => _resultsSol.Count > 0 || _resultsEcran.Count > 0 || _resultsAncrage.Count > 0;

        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
        }

        /// <summary>
        /// Resets the row index and all flags so that printing the same document again starts from
        /// the first table. DoBeginPrint on its own resets only the row index.
        /// </summary>
        protected override void DoEndPrint()
        {
            _rowIndex = 0;
            SetNeedDisplayValues(true);
        }

        /// <summary>
        /// Types are tried in the order Sol, Ecran, Ancrage. Once a table sets e.HasMorePages, the
        /// remaining types keep their flags and wait for a following page.
        /// </summary>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, Project.Localizer["DataGeneralAssistants3DDocument.LblTitle", LocalizedGroup.Reports], true, true);
            DrawArea = CartoucheDrawAera;

            if (_needDisplayK0 && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardK0>(e, LineToPrintType.Sol, out _needDisplayK0);
            }
            if (_needDisplayKa && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardKA>(e, LineToPrintType.Sol, out _needDisplayKa);
            }

            if (_needDisplayCoulomb && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardCoulomb>(e, LineToPrintType.Sol, out _needDisplayCoulomb);
            }

            if (_needDisplayRankine && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardRankine>(e, LineToPrintType.Sol, out _needDisplayRankine);
            }

            if (_needDisplayKacKpc && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardKacKpc>(e, LineToPrintType.Sol, out _needDisplayKacKpc);
            }

            if (_needDisplayKhBalay && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardKhBalay>(e, LineToPrintType.Sol, out _needDisplayKhBalay);
            }

            if (_needDisplayKhSchmitt && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardKhSchmitt>(e, LineToPrintType.Sol, out _needDisplayKhSchmitt);
            }

            if (_needDisplayKhChadeisson && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardKhChadeisson>(e, LineToPrintType.Sol, out _needDisplayKhChadeisson);
            }

            if (_needDisplayParoiContinue && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardParoiContinue>(e, LineToPrintType.Ecran, out _needDisplayParoiContinue);
            }

            if (_needDisplayParoiCompositePieuxCirculaire && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardParoiCompositePieuxCirculaire>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxCirculaire);
            }

            if (_needDisplayParoiCompositeProfileMetallique && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardParoiCompositeProfileMetallique>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositeProfileMetallique);
            }
            if (_needDisplayParoiCompositePieuxMixte && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardParoiCompositePieuxMixte>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxMixte);
            }

            if (_needDisplayParoiPile && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardParoiPile>(e, LineToPrintType.Ecran, out _needDisplayParoiPile);
            }

            if (_needDisplayTirant && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardTirant>(e, LineToPrintType.Ancrage, out _needDisplayTirant);
            }

            if (_needDisplayButon && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardButon>(e, LineToPrintType.Ancrage, out _needDisplayButon);
            }

            if (_needDisplayAncrageLiaison && !e.HasMorePages)
            {
                PrintAssistant<LineToPrintWizardAncrageLiaison>(e, LineToPrintType.Ancrage, out _needDisplayAncrageLiaison);
            }

            System.GC.Collect();
        }

        /// <summary>
        /// Sets every per-type flag to the same value; both the constructor and DoEndPrint call it
        /// with true.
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

        private void PrintAssistant<T>(IPrintPageEventArgs e, LineToPrintType subLinetype, out bool needDisplay) where T : LineToPrintWizard
        {
            // Picks the group list for the line type. A type not handled by the switch leaves
            // results null, and that table is marked as done.
            List<LineToPrintWizard> results = null;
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
            // Filtering is repeated on every page from the same stored list, and _rowIndex indexes
            // into this filtered list.
            var resultat = GetAllLinesOfTypeInList<T>(results);
            if (resultat.Count > 0)
            {
                PrintDatas(e, resultat, out needDisplay);
            }
            else
            {
                needDisplay = false;
            }
        }

        /// <summary>
        /// Uses a type test, so lines whose type derives from T are kept as well. The input order
        /// is preserved, and an empty input gives an empty list.
        /// </summary>
        private static List<T> GetAllLinesOfTypeInList<T>(List<LineToPrintWizard> list) where T : LineToPrintWizard
        {
            var resultat = new List<T>();
            foreach (LineToPrintWizard line in list)
            {
                if (line is T)
                {
                    resultat.Add((T)line);
                }
            }

            return resultat;
        }

        private void PrintDatas<T>(IPrintPageEventArgs e, List<T> results, out bool needDisplay) where T : LineToPrintWizard
        {
            // A new table printer is built per call, starting at the current DrawArea and drawing
            // from _rowIndex.
            var printing = new AssistantsPrinting<T>(DrawArea, results, MainForm.ActiveProject.DonneesProjet1);
            printing.DrawTab(e, _rowIndex);
            // On overflow the flag stays set and the next row is stored for the following page. On
            // completion the flag is cleared and the row is reset for the next table.
            if (e.HasMorePages)
            {
                _rowIndex = printing.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
            {
                needDisplay = false;
                _rowIndex = 0;
            }

            // Keeps the bottom edge of DrawArea fixed and moves its top to the last drawn row.
            // With Y 120, height 700 and LastRowY 400, the next table gets Y 400 and height 420.
            DrawArea = new System.Drawing.Rectangle(DrawArea.X, printing.LastRowY, DrawArea.Width, DrawArea.Height - (printing.LastRowY - DrawArea.Y));
        }

        private static void GetAllLinesToPrintWizard3D(out List<LineToPrintWizard> resultsSol, out List<LineToPrintWizard> resultsEcran, out List<LineToPrintWizard> resultsAncrage)
        {
            // A single reader instance serves all three group queries on DonneesProjet1.
            var assistantReader = new KeriselAbsiReader();
            var donnees = MainForm.ActiveProject.DonneesProjet1;

            resultsSol = donnees.GetAllLinesToPrintWizard(LineToPrintType.Sol, assistantReader);
            resultsEcran = donnees.GetAllLinesToPrintWizard(LineToPrintType.Ecran, assistantReader);
            resultsAncrage = donnees.GetAllLinesToPrintWizard(LineToPrintType.Ancrage, assistantReader);

        }
    }
}
