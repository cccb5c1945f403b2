/*
 * Prints the verification page of one screen's project data in two stages: first the partial
 * coefficients table, then the verification result tables with the chosen optional parts. Both
 * stages share _rowIndex across pages. The _need flags record which stage and which titles are
 * still due, so one page may finish the coefficients and start the results below them. DoEndPrint
 * puts the flags and row back, so the next print starts again with the coefficients.
 */
using System.Drawing;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Components.Verification;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.Verification;

class KreaPrintVerif : KReaPrintTemplate
{
    CoeffPrinting _coeffPrinting;

    VerifPrinting _verifPrinting;

    int _rowIndex;

    /// <summary>
    /// These three flags keep their values between the pages of one print. Only the constructor and
    /// DoEndPrint set them to true.
    /// </summary>
    bool _needDisplayCoefPartiels;
    bool _needDisplayTitleVerif;
    bool _needCoefTitle;
    readonly bool _needEquiVert;
    readonly bool _needMiverix;
    readonly bool _needDefBut;

    internal KreaPrintVerif(bool defautButeeNeeded, bool equilibreVerticalNeeded, bool miverixNeeded, EnumEcran currentEcran)
    {
        _rowIndex                  = 0;
        _CurrentEcran              = currentEcran;
        DonneesProjet              = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
        _needDisplayCoefPartiels = true;
        _needDisplayTitleVerif = true;
        _needCoefTitle = true;
        _needMiverix                 = miverixNeeded;
        _needDefBut                = defautButeeNeeded;
        _needEquiVert              = equilibreVerticalNeeded;
    }

    protected override void DoBeginPrint()
    {
        _rowIndex = 0;
    }

    protected override void DoEndPrint()
    {
        _needDisplayCoefPartiels = true;
        _needDisplayTitleVerif = true;
        _needCoefTitle = true;

        _rowIndex      = 0;
    }


    protected override void PrintContent(IPrintPageEventArgs e)
    {
        //On effectue le dessin du cartouche en première ligne.
        PrintCartouche(e, Project.Localizer["KreaPrintVerif.LblTitleGeneral", LocalizedGroup.Printing], true, true);

        DrawArea = CartoucheDrawAera;

        // Starts the content 6 units below the cartouche area's top and keeps its bottom.
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + 6, DrawArea.Width, DrawArea.Height - 6);

        if (_needDisplayCoefPartiels)
        {
            _coeffPrinting = new CoeffPrinting(DrawArea, DonneesProjet, _needCoefTitle);
            // DrawVerifs starts at _rowIndex and updates _needCoefTitle, which the next page's
            // CoeffPrinting receives. It also sets maxY, which is used below to place the results
            // under the coefficients.
            _coeffPrinting.DrawVerifs(e, DrawArea, _rowIndex, out _needCoefTitle, out int maxY);
            if (e.HasMorePages)
            {
                _rowIndex  = _coeffPrinting.CurrentIndexTodraw;
                DrawArea =  CartoucheDrawAera;
            }
            else
            {
                DrawArea = new Rectangle(DrawArea.X,
                                           maxY + ConfigPrinting.MarginTop,
                                           DrawArea.Width,
                                           DrawArea.Height - (maxY + ConfigPrinting.MarginTop - DrawArea.Y));
                // The coefficients are done. The row index goes back to 0 so that the results
                // start at their first row, and the block below runs on this same page.
                _needDisplayCoefPartiels = false;
                _rowIndex                  = 0;
            }
        }
        else
        {
            // On pages after the coefficients stage, the results start one MarginTop lower. The
            // middle separator then runs from the area's original top down to its bottom.
            DrawArea = new Rectangle(DrawArea.X,
                                       DrawArea.Y + ConfigPrinting.MarginTop,
                                       DrawArea.Width,
                                       DrawArea.Height - ConfigPrinting.MarginTop);
            DrawSeparatorVertical(e, true);
        }

        if (!_needDisplayCoefPartiels)
        {
            // The separators and results title are drawn once per print, only above the first part
            // of the results.
            if (_needDisplayTitleVerif)
            {
                DrawSeparators(e);

                PrintTitle(e, Project.Localizer["KreaPrintVerif.LblTitleResults", LocalizedGroup.Printing]);
                _needDisplayTitleVerif = false;
            }

            _verifPrinting = new VerifPrinting(DrawArea, DonneesProjet, _needDefBut, _needEquiVert, _needMiverix);
            _verifPrinting.DrawTabs(e, DrawArea, _rowIndex);

            if (e.HasMorePages)
            {
                _rowIndex  = _verifPrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }
        }

        GC.Collect();
    }

    void DrawSeparators(IPrintPageEventArgs e)
    {
        e.DrawRectangle(new Rectangle(DrawArea.X - ConfigPrinting.MarginVerifWidth, DrawArea.Y - ConfigPrinting.MarginTop / 2, ConfigPrinting.DefaultWidthCartouche, ConfigPrinting.MarginTop), Borders.Top);

        DrawSeparatorVertical(e, false);
    }

    void DrawSeparatorVertical(IPrintPageEventArgs e, bool isOnFullPage)
    {
        int top    = isOnFullPage ? DrawArea.Y - ConfigPrinting.MarginTop : DrawArea.Y - ConfigPrinting.MarginTop / 2;
        // The vertical line sits 10 units left of the area's centre: a left of 50 and a width of
        // 700 give x 390.
        int middle = DrawArea.Left + DrawArea.Width / 2 - 10;

        e.Graphics.DrawLine(PensConfigPrinting.FinePen, middle, top, middle, DrawArea.Bottom);
    }


    void PrintTitle(IPrintPageEventArgs e, string title)
    {
        Rectangle rectangle = DrawArea;
        rectangle.Height = ConfigPrinting.ResultVerifTitleHeight;

        e.DrawString(title, rectangle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);

        // Moves the area below the title by ResultVerifTitleHeight so that the tables start under
        // it.
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.ResultVerifTitleHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.ResultVerifTitleHeight);
    }
}
