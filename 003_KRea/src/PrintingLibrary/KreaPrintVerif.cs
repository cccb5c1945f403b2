/*
 * Prints the verification report for one wall's project data, one page per PrintContent call.
 * Every page gets the cartouche. The first page also gets the partial-coefficients table and the
 * results title, and the verification tables then fill the rest of each page. Two flags are
 * cleared once the first-page blocks are drawn and are set again by DoEndPrint, so the next print
 * run starts with them. _rowIndex carries the next table row from one page to the next and is
 * reset by DoBeginPrint. DrawArea shrinks from the top as each block is drawn, so the order of the
 * steps in PrintContent decides where each block lands.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    internal class KreaPrintVerif : KReaPrintTemplate
    {
        private CoeffPrinting _coeffPrinting;
        private VerifPrinting _verifPrinting;
        private int _rowIndex;
        private bool _needDisplayCoefPartiels;
        private bool _needDisplayTitleVerif;
        private readonly bool _needMiverix;
        private readonly bool _needDefBut;
        private readonly bool _needEquiVert;

        internal KreaPrintVerif(bool defautButeeNeeded, bool equilibreVerticalNeeded, bool miverixNeeded,
                                EnumEcran currentEcran)
        {
            // Row zero is where the verification tables start.
            _rowIndex = 0;
            _CurrentEcran = currentEcran;
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
            _needDisplayCoefPartiels = true;
            _needDisplayTitleVerif = true;
            _needMiverix = miverixNeeded;
            _needDefBut = defautButeeNeeded;
            _needEquiVert = equilibreVerticalNeeded;
        }

        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
        }

        protected override void DoEndPrint()
        {
            _needDisplayCoefPartiels = true;
            _needDisplayTitleVerif = true;
        }

        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, Localizer["KreaPrintVerif.LblTitleGeneral"], true, true);
            DrawArea = CartoucheDrawAera;

            if (_needDisplayCoefPartiels)
            {
                PrintTitle(e, Localizer["KreaPrintVerif.LblTitleCoef"] + " - " + _DonneesProjet.ParentProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName.LocalizedString());

                _coeffPrinting = new CoeffPrinting(DrawArea, _DonneesProjet);
                // yPositionEnd is the vertical position where the coefficients table stopped
                // drawing.
                _coeffPrinting.DrawVerifs(e, out int yPositionEnd);

                // Moves the top of the area one margin below the table and reduces the height by
                // the same shift, so the bottom stays put; for example Y=100, H=900, end=300 and
                // margin 20 give Y=320 and H=680, with the bottom still at 1000.
                DrawArea = new Rectangle(DrawArea.X, yPositionEnd + ConfigPrinting.MarginTop, DrawArea.Width, DrawArea.Height - (yPositionEnd + ConfigPrinting.MarginTop - DrawArea.Y));

                _needDisplayCoefPartiels = false;
            }
            else
            {
                // Pages after the first skip the coefficients table and only leave a top margin;
                // the vertical separator then starts a full margin higher to reach the cartouche
                // edge.
                DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.MarginTop, DrawArea.Width, DrawArea.Height - ConfigPrinting.MarginTop);
                DrawSeparatorVertical(e, true);
            }

            if (_needDisplayTitleVerif)
            {
                DrawSeparators(e);
                PrintTitle(e, Localizer["KreaPrintVerif.LblTitleResults"]);
                _needDisplayTitleVerif = false;
            }

            _verifPrinting = new VerifPrinting(DrawArea, _DonneesProjet, _needDefBut, _needEquiVert, _needMiverix);
            // Drawing resumes at the row saved from the previous page, which is zero on the first
            // page.
            _verifPrinting.DrawTabs(e, DrawArea, _rowIndex);

            if (e.HasMorePages)
            {
                // Keeps the row where this page stopped so the next page continues from it, and
                // restores the full area below the cartouche.
                _rowIndex = _verifPrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }

            System.GC.Collect();
        }

        private void DrawSeparators(PrintPageEventArgs e)
        {
            const Borders _extenalLines = Borders.Top;

            // Draws only the top edge of a band that is one margin tall, centred half a margin
            // above the area and shifted left by MarginVerifWidth.
            ToolsPrinting.DrawRectangle(e, new Rectangle(DrawArea.X - ConfigPrinting.MarginVerifWidth, DrawArea.Y - ConfigPrinting.MarginTop / 2, ConfigPrinting.DefaultWidthCartouche, ConfigPrinting.MarginTop), _extenalLines);

            DrawSeparatorVertical(e, false);
        }

        private void DrawSeparatorVertical(PrintPageEventArgs e, bool isOnFullPage)
        {
            // On the first page the line starts half a margin up, where the band from
            // DrawSeparators sits; on later pages it starts a full margin up, undoing the shift
            // made in PrintContent.
            int yStart = isOnFullPage ? DrawArea.Y - ConfigPrinting.MarginTop : DrawArea.Y - ConfigPrinting.MarginTop / 2;
            // X position ten units left of the horizontal centre of the area.
            int middle = DrawArea.Left + DrawArea.Width / 2 - 10;

            e.Graphics.DrawLine(PensConfigPrinting.FinePen, middle, yStart, middle, DrawArea.Bottom);
        }

        private void PrintTitle(PrintPageEventArgs e, string title)
        {
            Rectangle resultAreaTitle = DrawArea;

            resultAreaTitle.Height = ConfigPrinting.ResultVerifTitleHeight;
            var titree = title;
            ToolsPrinting.DrawString(e, titree, resultAreaTitle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);

            // Uses up the title height at the top of the area, so content drawn next sits below
            // the title.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.ResultVerifTitleHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.ResultVerifTitleHeight);
        }
    }
}
