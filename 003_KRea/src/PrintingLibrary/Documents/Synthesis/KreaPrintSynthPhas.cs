/*
 * Prints the phase synthesis for a list of phases over as many pages as needed. PhasePrinting does
 * the drawing, and this class keeps the resume cursor between pages: the phase index, two action
 * indices, the sub-action index, the screen, and flags for whether the phase header, the
 * sub-action title and the comment still have to be drawn. Each page passes the cursor to a new
 * PhasePrinting, draws, and copies back the values it reached. DoEndPrint resets the cursor, sets
 * the screen to Ecran1, and restores the project's selected phase index saved by the constructor.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using LocalizedGroup = KReaBusinessLibrary.Localization.LocalizedGroup;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class KreaPrintSynthPhas : KReaPrintTemplate
    {
        PhasePrinting _phasePrinting;

        int _phaseIndex = 0;
        int _actionsIndex01 = 0;
        int _actionsIndex02 = 0;
        int _subActionsIndex = 0;

        bool _needDisplayPhase = true;
        bool _needDisplayTitleOfSubActionsPhase = true;
        bool _needDisplayComment = true;

        private readonly int _indexPhaseIhm;
        private readonly EnumTypeAffichage _typeVerification;
        private readonly List<Phase> _phasesToPrint;

        internal KreaPrintSynthPhas(EnumTypeAffichage typeVerification, List<Phase> phasesToPrint) : base()
        {
            // Saved so DoEndPrint can put the project's phase selection back after printing.
            _indexPhaseIhm = ActiveProject.SelectedPhaseIndex;
            _typeVerification = typeVerification;

            _phasesToPrint = phasesToPrint;
        }
        protected override void DoBeginPrint()
        {

        }
        protected override void DoEndPrint()
        {
            // Returns every cursor value to its starting state, so the next print job begins at
            // the first phase on Ecran1.
            _needDisplayPhase = true;
            _needDisplayTitleOfSubActionsPhase = true;
            _phaseIndex = 0;
            _actionsIndex01 = 0;
            _actionsIndex02 = 0;
            _subActionsIndex = 0;
            _CurrentEcran = EnumEcran.Ecran1;
            ActiveProject.SelectedPhaseIndex = _indexPhaseIhm;
            _needDisplayComment = true;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // The subtitle uses the last phase's branch name. Last() throws on an empty list, so
            // phasesToPrint must contain at least one phase.
            var subTitle = string.IsNullOrEmpty(_phasesToPrint.Last().BranchName) ? "" :
                " - " + Localizer["MainForm.Control.Branch", LocalizedGroup.KreaPrint] + " " + _phasesToPrint.Last().BranchName;


            PrintCartouche(e, Localizer["KreaPrintSynthPhas.LblTitle", LocalizedGroup.KreaPrint] + subTitle, false, cartoucheNumPageVisible: true);

            // This area takes Y and Height from the title block area but X and Width from the full
            // printable area.
            DrawArea = GetSynthPhasCorrectPrintableArea(e);

            PrintColumns(e);

            // Recomputed after PrintColumns, so the content starts from the same area as the
            // column lines.
            DrawArea = GetSynthPhasCorrectPrintableArea(e);

            _phasePrinting = new PhasePrinting(DrawArea, ActiveProject, _phasesToPrint, _CurrentEcran, _needDisplayPhase,
                _needDisplayTitleOfSubActionsPhase, _needDisplayComment, _typeVerification);

            // Both branches draw the phases; when more pages are pending, DrawArea is also reset
            // afterwards.
            if (!e.HasMorePages)
            {
                Printphases(e);
            }
            else
            {
                Printphases(e);
                DrawArea = GetSynthPhasCorrectPrintableArea(e);
            }

            // Copies back where PhasePrinting stopped, so the next page's new PhasePrinting and
            // DrawContent call resume from that point.
            _needDisplayPhase = _phasePrinting._NeedDisplayPhase;
            _phaseIndex = _phasePrinting.IndexPhaseTodraw;
            _actionsIndex01 = _phasePrinting._IndexActionTodraw01;
            _actionsIndex02 = _phasePrinting._IndexActionTodraw02;
            _subActionsIndex = _phasePrinting._IndexSubActionToDraw;
            _needDisplayTitleOfSubActionsPhase = _phasePrinting._NeedDisplayTitleOfSubActions;
            _CurrentEcran = _phasePrinting._CurrentEcran;
            _needDisplayComment = _phasePrinting._NeedDisplayComment;

            GC.Collect();
        }

        private Rectangle GetSynthPhasCorrectPrintableArea(IPrintPageEventArgs e)
        {
            var res = CartoucheDrawAera;

            var area = GetCorrectPrintableArea(e);

            res.X = area.Left;
            res.Width = area.Width;

            return res;
        }

        private void Printphases(IPrintPageEventArgs e)
        {
            _phasePrinting.DrawContent(e, DrawArea, _phaseIndex, _actionsIndex01, _actionsIndex02, _subActionsIndex, _needDisplayPhase,
                _needDisplayTitleOfSubActionsPhase, _needDisplayComment, _typeVerification);
        }

        private void PrintColumns(IPrintPageEventArgs e)
        {
            // With width W, this draws a vertical line at X+W/4, and the next rectangle adds lines
            // at X+W/2 and X+3W/4; W = 800 gives lines at X+200, X+400 and X+600.
            Rectangle colCLibrary = new(DrawArea.X, DrawArea.Y, DrawArea.Width / 4, DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, colCLibrary, Borders.Right);

            Rectangle colhComment = new(DrawArea.X + DrawArea.Width / 4 * 2, DrawArea.Y, DrawArea.Width / 4, DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, colhComment, Borders.Right | Borders.Left);

            // A full-width band that starts PhasColHeight + PhasLibHeight below the top, is
            // PhasLibHeightRenom tall, and has lines on its top and bottom edges.
            Rectangle phaseRect = new(
                DrawArea.X,
                DrawArea.Y + ConfigPrinting.PhasColHeight + ConfigPrinting.PhasLibHeight,
                DrawArea.Width,
                ConfigPrinting.PhasLibHeightRenom);

            ToolsPrinting.DrawRectangle(e, phaseRect, Borders.Bottom | Borders.Top);
        }
    }
}
