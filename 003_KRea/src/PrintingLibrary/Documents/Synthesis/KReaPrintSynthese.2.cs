/*
 * Prints the synthesis table for ELS or ELU of the chosen screen, possibly across several pages.
 * Each PrintContent call draws the title, builds a new SynthesePrinting for the area below it, and
 * draws the table from the saved row and column. When the page event asks for more pages, it
 * stores the row and column SynthesePrinting reached so that the next page continues from there.
 * DoBeginPrint sets both back to zero so each print run starts at the first cell.
 */
#nullable disable
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using po = KReaBusinessLibrary.Project.ActiveProject;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    /// <summary>
    /// Print the synthesis table
    /// </summary>
    internal class KReaPrintSynthese : KReaPrintTemplate
    {
        #region Private variables
        private SynthesePrinting _synthesePrinting;
        /// <summary>
        /// Row and column where the next page resumes drawing the table; both are carried between
        /// PrintContent calls.
        /// </summary>
        private int _rowIndex;
        private int _colIndex;
        private readonly EnumTypeAffichage _typeVerification;
        #endregion

        #region Constructor
        internal KReaPrintSynthese(EnumTypeAffichage typeVerification, EnumEcran currentEcran)
        {
            _typeVerification = typeVerification;
            _CurrentEcran = currentEcran;
            // Ecran1 selects DonneesProjet1, and any other screen value selects DonneesProjet2.
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
        }

        #endregion // Constructor

        #region Override Methods

        /// <summary>
        /// Method used to initalize some variables before the printing.
        /// </summary>
        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
            _colIndex = 0;
        }

        /// <summary>
        /// End of printing
        /// </summary>
        protected override void DoEndPrint() { }

        /// <summary>
        /// Print method
        /// </summary>
        /// <param name="e">The LocalizedPrintPageEventArgs for page formatting.</param>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            //// Draw the cartouche
            printCartouche(e, getTitre(), true, true);
            DrawArea = CartoucheDrawAera;
            // Built anew on each page from the area under that page's cartouche; only the row and
            // column indices carry over from one page to the next.
            _synthesePrinting = new SynthesePrinting(DrawArea, _DonneesProjet, _typeVerification);
            //// Draw the tab
            PrintTab(e, _rowIndex, _colIndex);
            // Read after PrintTab, so it reflects what DrawTab left on the event args for this
            // page.
            if (e.HasMorePages)
            {
                _colIndex = _synthesePrinting.CurrentColumnIndexTodraw;
                _rowIndex = _synthesePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }

            // DrawArea now starts at the last drawn row and keeps its bottom edge: with Y = 100,
            // Height = 800 and LastRowY = 400 it becomes Y = 400, Height = 500.
            DrawArea = new Rectangle(DrawArea.X, _synthesePrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_synthesePrinting.LastRowY - DrawArea.Y));
            GC.Collect();
        }

        #endregion // Override Methods

        #region Private Methods

        private string getTitre()
        {
            // The title is the localized label, the localized check type and the localized
            // synthesis label in parentheses.
            string titre = $"{Localizer[EKreaPrintResult.LblTitle]} {_typeVerification.LocalizedString()} ({Localizer[EKreaPrintResult.LblSynthese]})";
            return titre;
        }

        /// <summary>
        /// Method used to draw the tab with all lines and columns
        /// </summary>
        /// <param name="e">The LocalizedPrintPageEventArgs for page formatting.</param>
        private void PrintTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            _synthesePrinting.DrawTab(e, rowIndex, colIndex);
        }

        #endregion // Private Methods
    }
}
