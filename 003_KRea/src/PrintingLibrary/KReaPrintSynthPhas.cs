/*
 * Prints the phase summary: a title block, naming the branch of the last phase when it has one,
 * then column rules, then the phases, actions and sub-actions of the given list through
 * PhasePrinting. Each page resumes from a cursor that PhasePrinting hands back after drawing:
 * phase, two action indices, sub-action, screen and display flags. DoEndPrint resets that cursor.
 * It also restores the project's selected phase index captured at construction, so the next print
 * starts from the top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    internal class KreaPrintSynthPhas : KReaPrintTemplate
    {
        private PhasePrinting _phasePrinting;
        /// <summary>
        /// Cursor for where the next page resumes, copied back from PhasePrinting after each page
        /// and reset by DoEndPrint.
        /// </summary>
        private int _phaseIndex ;
        private int _actionsIndex01;
        private int _actionsIndex02;
        private int _subActionsIndex ;
        private bool _needDisplayPhase = true;
        private bool _needDisplayTitleOfSubActionsPhase = true;
        private bool _needDisplayComment = true;
        private readonly int _indexPhaseIhm;
        
        private readonly EnumTypeAffichage _typeVerification;

        private readonly List<Phase> _phasesToPrint;

        private readonly int _indexPhasage;

        internal KreaPrintSynthPhas(EnumTypeAffichage typeVerification, List<Phase> phasage, 
            int indexPhasage)
        {
            
            // Saved so DoEndPrint can put the project's phase selection back after printing.
            _indexPhaseIhm = ActiveProject.SelectedPhaseIndex;
            _indexPhasage = indexPhasage;
            _typeVerification = typeVerification;
            _phasesToPrint = phasage;
        }

        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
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

        protected override void PrintContent(PrintPageEventArgs e)
        {
            // Uses the branch name of the last phase in the list; a null or empty name adds
            // nothing to the title.
            string indexBr = string.IsNullOrEmpty(_phasesToPrint.Last().BranchName) ? "" : " - "+ Localizer["MainForm.Control.Branch", LocalizedGroup.TSKReaControlText]+" "+_phasesToPrint.Last().BranchName; 
            printCartouche(e, Localizer["KreaPrintSynthPhas.LblTitle", LocalizedGroup.TSKReaControlText]+indexBr, false, true);
            DrawArea = GetSynthPhasCorrectPrintableArea(e);
            PrintColumns(e);
            DrawArea = GetSynthPhasCorrectPrintableArea(e);
            
            // A new printer per page. Printphases passes the saved cursor to DrawContent, which
            // starts drawing there.
            _phasePrinting = new PhasePrinting(DrawArea, ActiveProject, _phasesToPrint, _CurrentEcran, _needDisplayPhase, _needDisplayTitleOfSubActionsPhase, _needDisplayComment, _typeVerification);
            if (!e.HasMorePages)
                Printphases(e);
            else
            {
                Printphases(e);
                DrawArea = GetSynthPhasCorrectPrintableArea(e);
            }

            // The cursor is copied back so the next page continues where this one stopped.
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

        /// <summary>
        /// Keeps the title block area's vertical position and height but takes the left edge and
        /// width of the printable area.
        /// </summary>
        private Rectangle GetSynthPhasCorrectPrintableArea(PrintPageEventArgs e)
        {
            var synthPhasDrawArea = CartoucheDrawAera;
            var tmpDrawArea=GetCorrectPrintableArea(e);
            synthPhasDrawArea.X = tmpDrawArea.Left;
            synthPhasDrawArea.Width = tmpDrawArea.Width;
            return synthPhasDrawArea;
        }

        private void Printphases(PrintPageEventArgs e)
        {
            _phasePrinting.DrawContent(e, DrawArea, _phaseIndex, _actionsIndex01, _actionsIndex02, _subActionsIndex,
                _needDisplayPhase, _needDisplayTitleOfSubActionsPhase,_CurrentEcran,_needDisplayComment,_typeVerification);
        }

        private void PrintColumns(PrintPageEventArgs e)
        {
            // With width 800, the two boxes span 0–200 and 400–600, giving vertical rules at 200,
            // 400 and 600: four equal columns. The third box is a full-width band just below the
            // column header and label rows.
            Rectangle rectangle = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width / 4, DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, rectangle, Borders.Right);
            rectangle = new Rectangle(DrawArea.X + DrawArea.Width / 4 * 2, DrawArea.Y, DrawArea.Width / 4,DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, rectangle, Borders.Right | Borders.Left);
            rectangle = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.PhasColHeight + ConfigPrinting.PhasLibHeight, 
                DrawArea.Width, ConfigPrinting.PhasLibHeightRenom);
            ToolsPrinting.DrawRectangle(e, rectangle, Borders.Bottom | Borders.Top);
        }
    }
}
