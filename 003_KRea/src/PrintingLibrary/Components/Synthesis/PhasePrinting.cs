using System.Drawing;
using KRea.DrawingLibrary;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using System.Collections.Generic;
using System.Linq;
using static KRea.PrintingLibrary.Base.IPrintPageEventArgs;
using System.Windows.Forms;
using KReaBusinessLibrary.Localization;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    /// <summary>
    /// Classe imprimant une phase
    /// </summary>
    internal class PhasePrinting
    {
        private readonly Project _project;
        private readonly List<Phase> _phasesToPrint;
        public Project.EnumEcran _CurrentEcran;

        private Rectangle _drawAera;
        private ActionsPrinting _actionsPrinting;

        private List<CellSynthesePhase> _quadrillage;

        public int XQuadrillage { get; set; }
        public int YQuadrillage { get; set; }

        /// <summary>
        /// Le rectangle concerné par l'impression
        /// </summary>
        private Rectangle GetCurrentRectangle()
        {
            // First() throws when no cell matches, so XQuadrillage and YQuadrillage must both be
            // in 0..3 before any draw; XQuadrillage == 4 means the page is full and has no cell.
            return _quadrillage.Where(item => item.X == XQuadrillage && item.Y == YQuadrillage).Select(item => item._Rectangle).First();
        }

        /// <summary>
        /// Si la phase à désiner est renseignée (_NbPhasesTodraw != 0), et si toutes les cellules de la page ont été utilisées (XQuadrillage = 4), 
        /// et si l'index de la page à dessiner est inférieur au nombre de phase. Si tous les conditions précédentes sont 
        /// remplies, il manque des informations à imprimer et une nouvelle page est ajoutée.
        /// </summary>
        public bool NeedMorePage(IPrintPageEventArgs e)
        {
            // With no phases at all, no extra page is ever requested, even when the column counter
            // has reached 4.
            if (_nbPhasesTodraw == 0)
            {
                return false;
            }
            else if (XQuadrillage == 4 && !(IndexPhaseTodraw > _nbPhasesTodraw - 1))
            {
                e.HasMorePages = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fixed at construction from phasesToPrint.Count, so phases added to the list afterwards
        /// are never printed.
        /// </summary>
        private readonly int _nbPhasesTodraw = 0;
        internal int IndexPhaseTodraw { get; private set; } = 0;

        public int _IndexActionTodraw01 = 0;
        public int _IndexActionTodraw02 = 0;
        public int _IndexSubActionToDraw = 0;

        public bool _NeedDisplayPhase;
        public bool _NeedDisplayTitleOfSubActions;
        public bool _NeedDisplayComment;
        private readonly EnumTypeAffichage _typeVerification;

        public PhasePrinting(Rectangle drawAera, Project project, List<Phase> phasesToPrint, Project.EnumEcran currentEcran, bool needDisplayPhase, bool needDisplayTitleOfSubActions, bool needDisplayComment, EnumTypeAffichage typeVerification)
        {
            _typeVerification = typeVerification;
            _drawAera = drawAera;
            // Needs _drawAera, so it must stay after the assignment above; the cells are computed
            // once from the constructor's area, and the area later passed to DrawContent does not
            // move them.
            LoadQuadrillage();

            _project = project;
            _phasesToPrint = phasesToPrint;
            _CurrentEcran = currentEcran;
            _nbPhasesTodraw = phasesToPrint.Count;

            _NeedDisplayPhase = needDisplayPhase;
            _NeedDisplayTitleOfSubActions= needDisplayTitleOfSubActions;
            _NeedDisplayComment = needDisplayComment;
        }

        /// <summary>
        /// Builds a 4 x 4 grid of 16 cells, X for the column and Y for the row. Rows stack
        /// downward: title (PhasLibHeight), drawing (PhasColHeight), entered name
        /// (PhasLibHeightRenom), then actions (PhasActionColHeight). With a width of 1000, column 2
        /// starts 500 to the right of the area and is 250 wide. The multiplication comes before the
        /// division, so with a width of 1001 column 3 starts at 3003 / 4 = 750.
        /// </summary>
        private void LoadQuadrillage()
        {
            _quadrillage = [];
            for (int i = 0; i <= 3; i++)
            {
                // 1ere zone de texte souvent utilisée pour l'impression de phase : nom phase + type phase + isAccidentel + ".< " ("< " signifie rétracter l'arbo)
                var cell = new CellSynthesePhase
                {
                    X = i,
                    Y = 0,
                    _Rectangle = new Rectangle(_drawAera.X + (i * _drawAera.Width / 4), _drawAera.Y, _drawAera.Width / 4,
                        ConfigPrinting.PhasLibHeight)
                };
                _quadrillage.Add(cell);

                // image
                cell = new CellSynthesePhase()
                {
                    X = i,
                    Y = 1,
                    _Rectangle = new Rectangle(_drawAera.X + (i * _drawAera.Width / 4), _drawAera.Y + ConfigPrinting.PhasLibHeight, _drawAera.Width / 4,
                        ConfigPrinting.PhasColHeight)
                };
                _quadrillage.Add(cell);

                // 2e zone de texte souvent utilisée pour l'impression de phase : nom phase saisi
                cell = new CellSynthesePhase
                {
                    X = i,
                    Y = 2,
                    _Rectangle = new Rectangle(_drawAera.X + (i * _drawAera.Width / 4), _drawAera.Y + ConfigPrinting.PhasLibHeight + ConfigPrinting.PhasColHeight,
                        _drawAera.Width / 4, ConfigPrinting.PhasLibHeightRenom)
                };
                _quadrillage.Add(cell);

                // Actions
                cell = new CellSynthesePhase
                {
                    X = i,
                    Y = 3,
                    _Rectangle = new Rectangle(_drawAera.X + (i * _drawAera.Width / 4),
                        _drawAera.Y + ConfigPrinting.PhasLibHeight + ConfigPrinting.PhasColHeight +
                        ConfigPrinting.PhasLibHeightRenom, _drawAera.Width / 4, ConfigPrinting.PhasActionColHeight)
                };
                _quadrillage.Add(cell);
            }
        }

        /// <summary>
        /// Renders the selected phase of the active project into a 500 x 500 off-screen panel,
        /// copies it to a bitmap and puts the bitmap in the drawing row of the current column.
        /// </summary>
        private void SmartDrawPanel(IPrintPageEventArgs e)
        {
            try
            {
                var drawingPanel = new DrawingPanel
                {
                    BackColor = SystemColors.Window,
                    BorderStyle = BorderStyle.FixedSingle,
                    Size = new Size(500, 500)
                };
                drawingPanel.InitPanel();
                YQuadrillage = 1;

                DrawingArea.ShowULSElements = _typeVerification != EnumTypeAffichage.ELS; // Le typeVerification impression est sans unités. La valeur n'est pas utilisée actuellement

                // This changes the selection on the active project itself, and nothing here
                // restores the previous selection after printing.
                MainForm.ActiveProject.SelectedPhaseIndex = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[IndexPhaseTodraw]); //dans le cas où l'on a trié les phases par importation/ajout, il y a une incohérence entre les indexes de phases, d'où la nécessaire conversion ici

                drawingPanel.Invalidate();
                drawingPanel.drawingArea1.Invalidate(); //The Invalidate method must be called both for the drawing area and for the panel. 
                if (MainForm.ActiveProject == null || MainForm.ActiveProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.SimpleEcran)
                {
                    drawingPanel.ShowHideDrawingArea2(true);
                }
                else
                {
                    drawingPanel.ShowHideDrawingArea2(false);
                    drawingPanel.drawingArea2.Invalidate();
                }
                drawingPanel.UpdateFont(ConfigPrinting.DefaultDrawingAreaFont);
                // The bitmap is disposed when the method exits, after DrawImage has used it.
                using var bitmap = new Bitmap(drawingPanel.Width, drawingPanel.Height);
                drawingPanel.DrawToBitmap(bitmap, new Rectangle(0, 0, drawingPanel.Width, drawingPanel.Height));

                ToolsPrinting.DrawImage(e, bitmap, GetCurrentRectangle(), Borders.All, PensConfigPrinting.InvisiblePen);

                DrawingArea.ShowULSElements = true;
            }
            catch (System.Exception ex)
            {
                // The error is handled and not rethrown, so printing goes on and this phase's
                // drawing cell stays empty.
                ExceptionManager.ManageException(ex);
            }
            finally
            {
                // Also runs after an exception, so the display flag always returns to true for
                // later screen drawing.
                DrawingArea.ShowULSElements = true;
            }
        }

        /// <summary>
        /// Builds "name : nature (accidental)" when the phase is not first in the ordered list and
        /// ULS checks are enabled, and "name : accidental" otherwise. The first phase never shows
        /// its nature.
        /// </summary>
        private void DrawTitle(IPrintPageEventArgs e)
        {
            YQuadrillage = 0;

            var phase = _phasesToPrint[IndexPhaseTodraw];
            var text = phase.NomPhasePourOnglet;
            if (phase.IndexInOrderedPhaseList != 0 && MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                text = $"{text} : {phase.NaturePhase.LocalizedString()}";
                if (phase.IsAccidental)
                    text += " (" + Project.Localizer["MainForm.Control.chkAccidental", LocalizedGroup.SUCCES_AND_VOCABULARY] + ")";
            }
            else if (phase.IsAccidental)
            {
                text = $"{text} : {Project.Localizer["MainForm.Control.chkAccidental", LocalizedGroup.SUCCES_AND_VOCABULARY]}";
            }
            ToolsPrinting.DrawString(e, text.AddTab(), GetCurrentRectangle(), FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat);
            YQuadrillage += 1;
        }

        private void DrawTitleRenom(IPrintPageEventArgs e)
        {
            var text = _phasesToPrint[IndexPhaseTodraw].NomPhaseSaisi;
            YQuadrillage = 2;
            ToolsPrinting.DrawString(e, text.AddTab(), ToolsPrinting.SetRectangleMargin(GetCurrentRectangle(), 0, ConfigPrinting.PhasMarginLeft, ConfigPrinting.PhasMarginRight, 0), FontsConfigPrinting.DataFont, SformatsConfigPrinting.LeftMiddleStringFormat);
            YQuadrillage += 1;
        }

        /// <param name="phaseIndex">Précise la phase à afficher</param>
        /// <param name="needDisplayPhase">Permet de ne pas répéter l'impression des informations de liées aux phases (taille, nom saisi, image)</param>
        public void DrawContent(IPrintPageEventArgs e, Rectangle drawAera, int phaseIndex, int actionsIndex01, int actionsIndex02, int subActionsIndex, bool needDisplayPhase, bool needDisplayTitleOfSubActions, bool needDisplayComment, EnumTypeAffichage typeVerification)
        {
            _NeedDisplayPhase = needDisplayPhase;
            IndexPhaseTodraw = phaseIndex;
            _IndexActionTodraw01 = actionsIndex01;
            _IndexActionTodraw02 = actionsIndex02;
            _IndexSubActionToDraw = subActionsIndex;
            _NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
            _NeedDisplayComment = needDisplayComment;

            _drawAera = drawAera;

            // Each pass fills the current column and lets ActionsPrinting advance the column and
            // the indexes. The loop ends when phases run out, when a page break was requested, or
            // when all four columns are used. XQuadrillage is not reset here, so if it is 4 on
            // entry the body never runs.
            while (IndexPhaseTodraw < _nbPhasesTodraw &&
                   !e.HasMorePages && !NeedMorePage(e))
            {

                if (_NeedDisplayPhase)
                {
                    DrawTitle(e);   // 1ere zone de texte
                    SmartDrawPanel(e); // je crée un panel et crée le dessin de la phase en cours
                    DrawTitleRenom(e); // 2e zone de texte

                    // Après avoir imprimé les éléments liés aux phases, on indique que les actions ne sont plus à propos uniques (pour le moment ne peut se produire qu'en début d'impression)
                    _NeedDisplayComment = true;
                    _NeedDisplayPhase = false;
                }
                YQuadrillage = 3;

                // A new ActionsPrinting gets a copy of the current progress state on every pass.
                // It must advance that state, otherwise this loop never ends.
                _actionsPrinting = new ActionsPrinting(_quadrillage, _project, _phasesToPrint, XQuadrillage, IndexPhaseTodraw, YQuadrillage, _IndexActionTodraw01, _IndexActionTodraw02, _IndexSubActionToDraw, _NeedDisplayTitleOfSubActions, _CurrentEcran, _NeedDisplayComment, typeVerification);
                _actionsPrinting.DrawActionsTab(e);
                GetResultDrawActions();
            }
        }

        /// <summary>
        /// Copies back all progress that ActionsPrinting made. Any value left out here is lost,
        /// because the next pass passes the old value again.
        /// </summary>
        private void GetResultDrawActions()
        {
            _CurrentEcran = _actionsPrinting.CurrentEcran;         
            _IndexActionTodraw01 = _actionsPrinting.IndexActionTodraw01;
            _IndexActionTodraw02 = _actionsPrinting.IndexActionTodraw02;
            IndexPhaseTodraw = _actionsPrinting.IndexPhaseToDraw;
            _IndexSubActionToDraw = _actionsPrinting.IndexSubActionTodraw;
            _NeedDisplayPhase = _actionsPrinting.NeedDisplayPhase;

            XQuadrillage = _actionsPrinting.XQuadrillage;

            _NeedDisplayTitleOfSubActions = _actionsPrinting.NeedDisplayTitleOfSubActions;
            _NeedDisplayComment = _actionsPrinting.NeedDisplayComment;
        }
    }
    /// <summary>
    /// One grid cell, with X as the column (0..3) and Y as the row (0..3).
    /// </summary>
    internal class CellSynthesePhase
    {
        public int X;
        public int Y;
        public Rectangle _Rectangle;
    }
}
