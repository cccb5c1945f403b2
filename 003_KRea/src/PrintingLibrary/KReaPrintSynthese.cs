/*
 * Prints the synthesis table for the selected screen's project data, split over pages. Each page
 * draws the title block, then the table from the saved row and column cursor. When the page
 * overflows, the cursor is taken from the printer so the next page resumes there. DoBeginPrint
 * resets the cursor to the first cell for each new print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    internal class KReaPrintSynthese : KReaPrintTemplate
    {
        private SynthesePrinting _synthesePrinting;
        private int _rowIndex;
        private int _colIndex;
        private readonly EnumTypeAffichage _typeVerification;
        
        internal KReaPrintSynthese(EnumTypeAffichage typeVerification, EnumEcran currentEcran)
        {
            _typeVerification = typeVerification;
            _CurrentEcran = currentEcran;
            
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
                ? ActiveProject.DonneesProjet1
                : ActiveProject.DonneesProjet2;
        }

        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
            _colIndex = 0;
        }

        protected override void DoEndPrint()
        {
        }

        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, getTitre(), true, true);
            DrawArea = CartoucheDrawAera;
           
            _synthesePrinting = new SynthesePrinting(DrawArea, _DonneesProjet, _typeVerification);
            PrintTab(e, _rowIndex, _colIndex);

            if (e.HasMorePages)
            {
                // Both indices are kept so the next page resumes at the same row and column.
                _colIndex = _synthesePrinting.CurrentColumnIndexTodraw;
                _rowIndex = _synthesePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }

            // Moves the area's top down to the last row drawn and shrinks its height by the same
            // amount.
            DrawArea = new Rectangle(DrawArea.X, _synthesePrinting.LastRowY, DrawArea.Width,
                DrawArea.Height - (_synthesePrinting.LastRowY - DrawArea.Y));
            GC.Collect();
        }

        private string getTitre()
        {
            // Reads as the results title, then the verification type's localized name, then the
            // synthesis label in parentheses.
            string titre = string.Format("{0} {1} ({2})", Localizer["KreaPrintResults.LblTitle", LocalizedGroup.TSKReaControlText],
                    _typeVerification.LocalizedString(), Localizer["KReaPrintSynthese.Control.lblSynthese", LocalizedGroup.TSKReaControlText]);
            return titre;
        }
        
        
        
        private void PrintTab(PrintPageEventArgs e, int rowIndex, int colIndex)
        {
            _synthesePrinting.DrawTab(e, DrawArea, rowIndex, colIndex);
        }
        
        
        
    }
}
