/*
 * Prints phases onto a page laid out as four columns, each column holding one phase as four
 * stacked cells: title, a rendered drawing of the phase, the entered name, and its actions.
 * DrawContent takes the resume position from the caller. When _NeedDisplayPhase is set it draws
 * the header cells of the current phase, then hands the actions cell to ActionsPrinting and copies
 * that object's resume state back. The loop stops when the page is already flagged full, when no
 * phase is left, or when all four columns are used while phases remain, which also sets
 * HasMorePages. _XQuadrillage and _YQuadrillage pick the cell that getCurrentRectangle returns, so
 * each draw step sets the row before drawing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using KRea.DrawingLibrary;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Utils;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;

using Phase = KReaBusinessLibrary.Phase;
using Project = KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Components.Synthesis {

    class PhasePrinting {

        public int _XQuadrillage { get; set; }
        public int _YQuadrillage { get; set; }

        /// <summary>
        /// First throws when no cell matches, so _XQuadrillage and _YQuadrillage must each be 0 to
        /// 3 when this is called.
        /// </summary>
        Rectangle getCurrentRectangle() {
            return _Quadrillage.Where(item => item.X == _XQuadrillage && item.Y == _YQuadrillage)
                                .Select(item => item._Rectangle).First();
        }
        /// <summary>
        /// Column index 4 means all four columns of the page are used. With phases still left, the
        /// page is flagged as followed by another and true is returned. For example, 5 phases with
        /// IndexPhaseTodraw 3 and _XQuadrillage 4 gives true, while IndexPhaseTodraw 5 gives false.
        /// With no phases at all the result is always false.
        /// </summary>
        public bool NeedMorePage(IPrintPageEventArgs e) {
            if (_nbPhasesTodraw == 0) return false;

            if (_XQuadrillage == 4 && !(IndexPhaseTodraw > _nbPhasesTodraw - 1)) {
                e.HasMorePages = true;
                return true;
            } else {
                return false;
            }
        }

        readonly Project _Projets;
        readonly List<Phase> _phasesToPrint;
        public Project.EnumEcran _CurrentEcran;

        /// <summary>
        /// Fixed at construction from the list length; DrawContent's loop compares the phase index
        /// against it.
        /// </summary>
        int _nbPhasesTodraw = 0;
        /// <summary>
        /// Index into _phasesToPrint of the phase being drawn; after DrawContent sets it from its
        /// argument, it only moves through ActionsPrinting's result.
        /// </summary>
        internal int IndexPhaseTodraw { get; private set; } = 0;
        /// <summary>
        /// Resume positions inside the current phase's actions, passed to ActionsPrinting and read
        /// back after each pass so a later page continues where this one stopped.
        /// </summary>
        public int _IndexActionTodraw01 = 0;
        public int _IndexActionTodraw02 = 0;
        public int _IndexSubActionToDraw = 0;
        /// <summary>
        /// DrawContent replaces this, but the grid cells keep the geometry computed from the
        /// constructor's area.
        /// </summary>
        Rectangle _DrawAera;

        ActionsPrinting _ActionsPrinting;

        /// <summary>
        /// Sixteen cells, four columns by four rows, built by LoadQuadrillage.
        /// </summary>
        List<CellSynthesePhase> _Quadrillage;

        /// <summary>
        /// Asks for the title, drawing and entered name of the current phase to be drawn before its
        /// actions.
        /// </summary>
        public bool _NeedDisplayPhase;
        public bool _NeedDisplayTitleOfSubActions;
        public bool _NeedDisplayComment;

        private readonly KReaBusinessLibrary.Printing.EnumTypeAffichage _typeVerification;

        public PhasePrinting(Rectangle drawAera, Project project, List<Phase> phasesToPrint, Project.EnumEcran currentEcran, 
                                bool needDisplayPhase, bool needDisplayTitleOfSubActions, bool needDisplayComment, 
                                KReaBusinessLibrary.Printing.EnumTypeAffichage typeVerification) {
            _typeVerification = typeVerification;

            _DrawAera = drawAera;
            // The grid is computed from _DrawAera, so the area must be stored first.
            LoadQuadrillage();
            _Projets = project;
            _phasesToPrint = phasesToPrint;
            _CurrentEcran = currentEcran;

            _nbPhasesTodraw = phasesToPrint.Count;

            _NeedDisplayPhase = needDisplayPhase;
            _NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
            _NeedDisplayComment = needDisplayComment;
        }

        /// <summary>
        /// Each column is a quarter of the area's width. Rows stack from the area's top with
        /// heights from ConfigPrinting: title, drawing, entered name, then actions. For example, a
        /// width of 803 at X 0 gives columns starting at 0, 200, 401 and 602, each 200 wide, since
        /// integer division drops the remainder.
        /// </summary>
        void LoadQuadrillage() {
            _Quadrillage = [];
            for (int i = 0; i <= 3; i++) {

                CellSynthesePhase cell = new();
                cell.X = i;
                cell.Y = 0;
                cell._Rectangle = new Rectangle(_DrawAera.X + i * _DrawAera.Width / 4, _DrawAera.Y, _DrawAera.Width / 4, ConfigPrinting.PhasLibHeight);
                _Quadrillage.Add(cell);

                cell = new CellSynthesePhase();
                cell.X = i;
                cell.Y = 1;

                cell._Rectangle = new Rectangle(_DrawAera.X + i * _DrawAera.Width / 4, _DrawAera.Y + ConfigPrinting.PhasLibHeight, _DrawAera.Width / 4, ConfigPrinting.PhasColHeight);
                _Quadrillage.Add(cell);

                cell = new CellSynthesePhase();
                cell.X = i;
                cell.Y = 2;
                cell._Rectangle = new Rectangle(_DrawAera.X + i * _DrawAera.Width / 4, _DrawAera.Y + ConfigPrinting.PhasLibHeight + ConfigPrinting.PhasColHeight, _DrawAera.Width / 4, ConfigPrinting.PhasLibHeightRenom);
                _Quadrillage.Add(cell);

                cell = new CellSynthesePhase();
                cell.X = i;
                cell.Y = 3;
                cell._Rectangle = new Rectangle(_DrawAera.X + i * _DrawAera.Width / 4, _DrawAera.Y + ConfigPrinting.PhasLibHeight + ConfigPrinting.PhasColHeight + ConfigPrinting.PhasLibHeightRenom, _DrawAera.Width / 4, ConfigPrinting.PhasActionColHeight);
                _Quadrillage.Add(cell);

            }
        }

        /// <summary>
        /// Renders the current phase through an off-screen DrawingPanel into a bitmap and prints it
        /// in row 1 of the current column. Any exception is logged at ERROR level and swallowed, so
        /// the cell stays empty and printing goes on.
        /// </summary>
        void SmartDrawPanel(IPrintPageEventArgs e) {
            try {
                DrawingPanel panel = new();


                panel.BackColor = SystemColors.Window;
                panel.BorderStyle = BorderStyle.FixedSingle;
                panel.Size = new Size(500, 500);
                panel.InitPanel();

                _YQuadrillage = 1;

                // This static switch is shared by drawing areas, and ULS elements are hidden only
                // for ELS output. The finally block sets it back to true so it is not left altered
                // after printing or after a failure.
                DrawingArea.ShowULSElements = _typeVerification != KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS;
                
                // Selects the phase to print in the active project by its position in the
                // branch-ordered phase list, before the panel is invalidated.
                Project.ActiveProject.SelectedPhaseIndex = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[IndexPhaseTodraw]);

                panel.Invalidate();
                panel.drawingArea1.Invalidate();

                // For a single-screen project ShowHideDrawingArea2 receives true; otherwise it
                // receives false and the second drawing area is invalidated as well.
                if (Project.ActiveProject == null || Project.ActiveProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.SimpleEcran) {
                    panel.ShowHideDrawingArea2(true);
                } else {
                    panel.ShowHideDrawingArea2(false);
                    panel.drawingArea2.Invalidate();
                }
                panel.UpdateFont(ConfigPrinting.DefaultDrawingAreaFont);

                Bitmap image = new Bitmap(panel.Width, panel.Height);
                panel.DrawToBitmap(image, new Rectangle(0, 0, panel.Width, panel.Height));

                // The invisible pen keeps any border from showing around the image.
                ToolsPrinting.DrawImage(e, image, getCurrentRectangle(), Borders.All, PensConfigPrinting.InvisiblePen);

                DrawingArea.ShowULSElements = true;
            } catch (System.Exception ex) {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            } finally {
                DrawingArea.ShowULSElements = true;
            }
        }

        /// <summary>
        /// Builds the row 0 heading from the phase's tab name. For a phase past the first in the
        /// ordered list with ELU checks enabled, the phase nature is appended after a colon, plus
        /// the accidental label in parentheses if the phase is accidental. Otherwise an accidental
        /// phase gets the label after a colon, and other phases keep the bare name.
        /// </summary>
        void DrawTitle(IPrintPageEventArgs e) {
            //Ecris Le Titre De La Phase
            _YQuadrillage = 0;

            Phase currentPhase = _phasesToPrint[IndexPhaseTodraw];

            string title = currentPhase.NomPhasePourOnglet;

            if (currentPhase.IndexInOrderedPhaseList != 0 && Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU) {
                title = $"{title} : {currentPhase.NaturePhase.LocalizedString()}";

                if (currentPhase.IsAccidental) {
                    title += " (" + Project.Localizer["MainForm.Control.chkAccidental", KReaBusinessLibrary.Localization.LocalizedGroup.Interface] + ")";
                }

            } else if (currentPhase.IsAccidental) {
                title = $"{title} : {Project.Localizer["MainForm.Control.chkAccidental", KReaBusinessLibrary.Localization.LocalizedGroup.Interface]}";
            }

            ToolsPrinting.DrawString(e, title.addTab(1), getCurrentRectangle(), FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat);

            _YQuadrillage++;
        }
        /// <summary>
        /// Prints the name entered for the phase in row 2, inset by the phase margins and
        /// left-aligned, then moves to row 3 where the actions go.
        /// </summary>
        void DrawTitleRenom(IPrintPageEventArgs e) {
            string title = _phasesToPrint[IndexPhaseTodraw].NomPhaseSaisi;
            _YQuadrillage = 2;
            ToolsPrinting.DrawString(e, title.addTab(1), ToolsPrinting.SetRectangleMargin(getCurrentRectangle(), 0, ConfigPrinting.PhasMarginLeft, ConfigPrinting.PhasMarginRight, 0), FontsConfigPrinting.DataFont, SformatsConfigPrinting.LeftMiddleStringFormat);
            _YQuadrillage++;
        }
        /// <summary>
        /// Fills the page's remaining columns with phases, starting from the given phase, action
        /// and sub-action positions. The loop ends only when ActionsPrinting advances the phase
        /// index or the column, or flags more pages. The column is not taken from the arguments: it
        /// keeps the _XQuadrillage set by the caller or by the previous pass.
        /// </summary>
        public void DrawContent(IPrintPageEventArgs e, Rectangle drawAera, 
                                int phaseIndex, int actionsIndex01, int actionsIndex02, int subActionsIndex,
                                bool needDisplayPhase, bool needDisplayTitleOfSubActions, Project.EnumEcran currentProject, 
                                bool needDisplayComment, KReaBusinessLibrary.Printing.EnumTypeAffichage typeVerification) {
            _NeedDisplayPhase = needDisplayPhase;
            IndexPhaseTodraw = phaseIndex;
            _IndexActionTodraw01 = actionsIndex01;
            _IndexActionTodraw02 = actionsIndex02;
            _IndexSubActionToDraw = subActionsIndex;
            _NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
            _NeedDisplayComment = needDisplayComment;
            _DrawAera = drawAera;

            while (IndexPhaseTodraw < _nbPhasesTodraw && e.HasMorePages == false && NeedMorePage(e) == false) {
                if (_NeedDisplayPhase) {
                    DrawTitle(e);
                    SmartDrawPanel(e);
                    DrawTitleRenom(e);

                    // Once the header cells are out, the comment is asked for, and the header is
                    // not repeated unless ActionsPrinting sets _NeedDisplayPhase again.
                    _NeedDisplayComment = true;
                    _NeedDisplayPhase = false;
                }
                
                _YQuadrillage = 3;

                // A new ActionsPrinting is made each pass, since it receives all positions through
                // its constructor.
                _ActionsPrinting = new ActionsPrinting(_Quadrillage, _Projets, _phasesToPrint, _XQuadrillage, IndexPhaseTodraw, _YQuadrillage, _IndexActionTodraw01, _IndexActionTodraw02, _IndexSubActionToDraw, _NeedDisplayTitleOfSubActions, _CurrentEcran, _NeedDisplayComment, typeVerification);
                _ActionsPrinting.DrawActionsTab(e);

                getResultDrawActions();
            }
            
        }

        

        /// <summary>
        /// Copies the state left by ActionsPrinting back, so the loop test and the next DrawContent
        /// call resume from the phase, action, sub-action and column where drawing stopped.
        /// </summary>
        void getResultDrawActions() {
            _CurrentEcran = _ActionsPrinting.CurrentEcran;
            _IndexActionTodraw01 = _ActionsPrinting.IndexActionTodraw01;
            _IndexActionTodraw02 = _ActionsPrinting.IndexActionTodraw02;
            IndexPhaseTodraw = _ActionsPrinting.IndexPhaseToDraw;
            _IndexSubActionToDraw = _ActionsPrinting.IndexSubActionTodraw;
            _NeedDisplayPhase = _ActionsPrinting.NeedDisplayPhase;
            _XQuadrillage = _ActionsPrinting.XQuadrillage;
            _NeedDisplayTitleOfSubActions = _ActionsPrinting.NeedDisplayTitleOfSubActions;
            _NeedDisplayComment = _ActionsPrinting.NeedDisplayComment;
        }

    }

}
