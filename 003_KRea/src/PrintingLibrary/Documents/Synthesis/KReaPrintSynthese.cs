/*
 * Prints the synthesis table for the ELS or ELU verification, possibly over several pages. Each
 * page draws the title block, builds a new SynthesePrinting over the area below it, and asks it to
 * draw from the saved row and column, which DoBeginPrint sets to 0 when a print job starts. When
 * more pages follow, the row and column that SynthesePrinting reached are saved so that the next
 * page resumes there.
 */
using KRea.Gui.Forms;

using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using System;
using System.Drawing;


namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class KReaPrintSynthese : KReaPrintTemplate
    {
        SynthesePrinting _synthesePrinting;
        int _rowIndex;
        int _colIndex;
        readonly EnumTypeAffichage _typeVerification;

        internal KReaPrintSynthese(EnumTypeAffichage typeVerification, KReaBusinessLibrary.Project.EnumEcran currentEcran) : base()
        {
            _typeVerification = typeVerification;
            _CurrentEcran = currentEcran;
            // Ecran1 reads DonneesProjet1; any other screen reads DonneesProjet2.
            DonneesProjet = _CurrentEcran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1 : KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2;
        }


        #region Private Method

        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
            _colIndex = 0;
        }
        protected override void DoEndPrint() { }
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, GetTitre(), true, cartoucheNumPageVisible: true);

            DrawArea = CartoucheDrawAera;

            _synthesePrinting = new SynthesePrinting(DrawArea, DonneesProjet, _typeVerification);

            PrintTab(e, _rowIndex, _colIndex);

            // Read after DrawTab, so the resume position is saved only when the drawing left more
            // pages pending.
            if (e.HasMorePages)
            {
                _colIndex = _synthesePrinting.CurrentColumnIndexTodraw;
                _rowIndex = _synthesePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }

            // DrawArea is moved to start at the last drawn row and keeps the same bottom; for
            // example, Y = 100, Height = 800 and LastRowY = 400 give Y = 400 and Height = 500.
            DrawArea = new Rectangle(DrawArea.X, _synthesePrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_synthesePrinting.LastRowY - DrawArea.Y));


            GC.Collect();
        }
        private string GetTitre()
        {
            // Gives "<results label> <localized verification type> (<synthesis label>)".
            string title = Project.Localizer["KreaPrintResults.LblTitle", LocalizedGroup.KreaPrint] + " " + _typeVerification.LocalizedString() + " (" + Project.Localizer["KReaPrintSynthese.Control.lblSynthese", LocalizedGroup.KreaPrint] + ")";

            return title;
        }
        private void PrintTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            _synthesePrinting.DrawTab(e, rowIndex, colIndex);
            return;
        }

        #endregion Private Method
    }
}
