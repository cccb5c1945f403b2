/*
 * Prints the phase synthesis for a given list of phases, page by page. The constructor saves the
 * phase index selected in the UI. Each PrintContent call draws a title naming the last phase's
 * branch and draws the column separators. It then builds a PhasePrinting and draws from the saved
 * cursor: phase index, two action indices, sub-action index, screen and display flags. Afterwards
 * it copies PhasePrinting's updated cursor back, so the next page resumes where this one stopped.
 * DoEndPrint puts the cursor back at the start and restores the saved selection.
 */
#nullable disable
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using po = KReaBusinessLibrary.Project.ActiveProject;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    /// <summary>
    /// Print for synthese of phasage
    /// </summary>
    internal class KreaPrintSynthPhas : KReaPrintTemplate
    {
        #region Private variables
        private PhasePrinting _phasePrinting;
        private int _phaseIndex;
        private int _actionsIndex01;
        private int _actionsIndex02;
        private int _subActionsIndex;
        private bool _needDisplayPhase = true;
        private bool _needDisplayTitleOfSubActionsPhase = true;
        private bool _needDisplayComment = true;
        /// <summary>
        /// Captured at construction and written back to SelectedPhaseIndex in DoEndPrint.
        /// </summary>
        private readonly int _indexPhaseIhm;
        private readonly EnumTypeAffichage _typeVerification;
        private readonly List<Phase> _phasesToPrint;
        private readonly int _indexPhasage;
        #endregion

        #region Constructor
        internal KreaPrintSynthPhas(EnumTypeAffichage typeVerification, List<Phase> phasage, int indexPhasage)
        {
            //// On coservesur le phasage sélectionné dans l'IHM. On le remttra à la fin de l'impression
            _indexPhaseIhm = ActiveProject.SelectedPhaseIndex;

            _indexPhasage = indexPhasage;
            _typeVerification = typeVerification;
            _phasesToPrint = phasage;
        }

        #endregion // Constructor

        #region Override Methods
        protected override void DoBeginPrint() { }

        /// <summary>
        /// End of printing method.
        /// </summary>
        protected override void DoEndPrint()
        {
            _needDisplayPhase = true;
            _needDisplayTitleOfSubActionsPhase = true;

            _phaseIndex = 0;
            _actionsIndex01 = 0;
            _actionsIndex02 = 0;
            _subActionsIndex = 0;
            // The screen is part of the cursor, so it is reset with the indices; the next print
            // run then starts again from Ecran1.
            _CurrentEcran = EnumEcran.Ecran1;

            // On reselctionne le phasage si l'on avait dessiné un ELU après un ELS ou un ELS après un ELU
            po.SelectedPhaseIndex = _indexPhaseIhm;

            _needDisplayComment = true;
        }

        /// <summary>
        /// Print method
        /// </summary>
        /// <param name="e">The LocalizedPrintPageEventArgs for page formatting.</param>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            //// Draw the cartouche
            var str = string.IsNullOrEmpty(_phasesToPrint.Last().BranchName) ? "" : " - " + Localizer[EKReaMainForm.Branch] + " " + _phasesToPrint.Last().BranchName;
            // Last() needs _phasesToPrint to hold at least one phase; the branch suffix is added
            // only when that phase's BranchName is non-empty.
            printCartouche(e, Localizer[EKreaPrintSynthPhas.LblTitle] + str, false, true);

            // This area keeps the cartouche's vertical extent but takes its horizontal extent from
            // the printable area; it is computed again after PrintColumns.
            DrawArea = GetSynthPhasCorrectPrintableArea(e);
            PrintColumns(e);
            DrawArea = GetSynthPhasCorrectPrintableArea(e);

            // The constructor receives the current cursor flags; the indices go to DrawContent
            // through Printphases.
            _phasePrinting = new PhasePrinting(DrawArea, po.ActiveProject, _phasesToPrint, _CurrentEcran, _needDisplayPhase, _needDisplayTitleOfSubActionsPhase, _needDisplayComment, _typeVerification);
            //// Affichage des phases
            if (!e.HasMorePages)
                Printphases(e);
            else
            {
                // Both branches draw the phases; when more pages follow, DrawArea is also reset to
                // the full area under the cartouche.
                Printphases(e);
                DrawArea = GetSynthPhasCorrectPrintableArea(e);
            }
            // Copies back the position PhasePrinting reached, so the next PrintContent call
            // continues from that phase, action and sub-action.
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
        #endregion // Override Methods

        #region Private Methods
        /// <summary>
        /// Combines the cartouche area's Y and Height with the Left and Width of the area returned
        /// by GetCorrectPrintableArea.
        /// </summary>
        private System.Drawing.Rectangle GetSynthPhasCorrectPrintableArea(IPrintPageEventArgs e)
        {
            var p = CartoucheDrawAera;
            var ta = GetCorrectPrintableArea(e);
            p.X = ta.Left;
            p.Width = ta.Width;
            return p;
        }

        void Printphases(IPrintPageEventArgs e)
        {
            _phasePrinting.DrawContent(e, DrawArea, _phaseIndex, _actionsIndex01, _actionsIndex02, _subActionsIndex, _needDisplayPhase, _needDisplayTitleOfSubActionsPhase, _CurrentEcran, _needDisplayComment, _typeVerification);
        }

        /// <summary>
        /// Draws vertical lines at one quarter, two quarters and three quarters of the width; with
        /// a width of 800, the first rectangle puts a right border at 200 and the second puts
        /// borders at 400 and 600.
        /// </summary>
        private void PrintColumns(IPrintPageEventArgs e)
        {
            // Séparation des colonnes du tableau
            var rect = new System.Drawing.Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width / 4, DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, rect, Borders.Right);
            rect = new System.Drawing.Rectangle(DrawArea.X + DrawArea.Width / 4 * 2, DrawArea.Y, DrawArea.Width / 4, DrawArea.Height);
            ToolsPrinting.DrawRectangle(e, rect, Borders.Right | Borders.Left);
            //// Séparation entre l'entéte et le corps
            rect = new System.Drawing.Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.PhasColHeight + ConfigPrinting.PhasLibHeight, DrawArea.Width, ConfigPrinting.PhasLibHeightRenom);
            // Draws a horizontal band under the header, starting PhasColHeight + PhasLibHeight
            // below the top and PhasLibHeightRenom tall, with lines on its top and bottom edges.
            ToolsPrinting.DrawRectangle(e, rect, Borders.Bottom | Borders.Top);
        }
        #endregion // Private Methods
    }
}
