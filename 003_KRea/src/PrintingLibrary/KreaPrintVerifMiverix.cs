/*
 * Prints the Miverix verification tables for the first project data set over as many pages as
 * needed, resuming each page at the row where the previous one stopped. _RowIndex carries that row
 * between pages: DoBeginPrint resets it, PrintContent draws from it and, when more pages follow,
 * stores the index VerifMiverixPrinting reached.
 */
using System.Drawing;
using System.Drawing.Printing;

using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary
{
    public class KreaPrintVerifMiverix : KReaPrintTemplate
    {
        #region fields

        private VerifMiverixPrinting _VerifMiverixPrinting;

        private int _RowIndex;

        #endregion

        #region constructor
        public KreaPrintVerifMiverix()
        {
            _RowIndex = 0;
            _DonneesProjet = Program.ActiveProject.DonneesProjet1;
        }
        #endregion

        #region methods
        protected override void DoBeginPrint()
        {
            // Reset so each new print run or preview starts at the first row.
            _RowIndex = 0;
        }

        protected override void DoEndPrint()
        {
        }

        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, TSLocalizer.Instance["KreaPrintVerifMiverix.LblTitle", LocalizedGroup.Controls], true, true);

            _DrawAera = CartoucheDrawAera;
            // Pushes content down by the top margin. DrawSeparatorVertical subtracts the margin
            // again so its line starts at the top of the title block's area.
            _DrawAera.Y += ConfigPrinting._MarginTop;
            _DrawAera.Height -= ConfigPrinting._MarginTop;

            DrawSeparatorVertical(e);

            // A new table printer is built for every page; only _RowIndex survives between pages.
            _VerifMiverixPrinting = new VerifMiverixPrinting(_DrawAera, _DonneesProjet, 0);
            _VerifMiverixPrinting.DrawTabs(e, _DrawAera, _RowIndex);

            //NoWayBack, need to print again from the position left
            if (e.HasMorePages)
            {
                _RowIndex = _VerifMiverixPrinting.CurrentIndexTodraw;
                _DrawAera = CartoucheDrawAera;
            }
        }

        private void DrawSeparatorVertical(PrintPageEventArgs e)
        {
            int marginY = _DrawAera.Y - ConfigPrinting._MarginTop;
            // The line sits 10 pixels left of centre: with Left 50 and Width 700, X is 50 + 350 −
            // 10 = 390.
            int X = _DrawAera.Left + _DrawAera.Width / 2 - 10;

            e.Graphics.DrawLine(Pens.ConfigPrinting._FinePen, X, marginY, X, _DrawAera.Bottom);
        }
        #endregion
    }
}
