/*
 * Prints the 3D phasing synthesis of one screen over several pages, with four phase columns per
 * page. Each column shows a number band, a rendered picture of the phase, a title band and then
 * the phase's filtered action list. A phase whose actions do not fit continues in the next column,
 * on the next page if needed, without repeating its header. The cursor fields carry the print
 * position between PrintContent calls. DoBeginPrint resets them and switches the project's current
 * wall. DoEndPrint restores the wall and the selected phase that were captured earlier.
 */
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class SynthesePhasage3DDocument : KReaPrintTemplate
    {
        /// <summary>
        /// Print cursor: the phase being printed, the action and line inside its filtered action
        /// list where printing resumes, and the column slot on the current page.
        /// </summary>
        private int _phaseIndex;
        private int _actionIndex;
        private int _actionLineIndex;
        private int _columnIndex;
        private readonly int _indexPhaseIhm;
        private readonly EnumTypeAffichage _typeVerification;
        private readonly List<Phase> _phasesToPrint;
        private readonly int _numeroEcran;
        /// <summary>
        /// Wall that was active before printing, saved in DoBeginPrint; DoEndPrint treats -1 as
        /// nothing to restore.
        /// </summary>
        private int _previousWall;

        /// <summary>
        /// Vertical layout of each column, from the top down: a number band of 20, a picture of
        /// 300, a title band of 25, then the actions take the rest of the height.
        /// </summary>
        private const int COLUMNS_PER_PAGE = 4;
        private const int GRAPHIC_HEIGHT_3D = 300;
        private const int TITLE_HEIGHT_3D = 25;
        private const int NUMERO_HEIGHT_3D = 20;

        /// <summary>
        /// True when the next column starts a new phase and must draw its number, picture and
        /// title; false when the column only continues a phase's action list.
        /// </summary>
        private bool _needDisplayPhase = true;
        internal SynthesePhasage3DDocument(EnumTypeAffichage typeVerification, List<Phase> phasesToPrint, int numeroEcran)
        {
            // The selected phase index is captured here, at construction rather than at
            // DoBeginPrint, and restored in DoEndPrint.
            _indexPhaseIhm = MainForm.ActiveProject.SelectedPhaseIndex;
            _typeVerification = typeVerification;
            _phasesToPrint = phasesToPrint;
            _numeroEcran = numeroEcran;
        }

        protected override void DoBeginPrint()
        {
            // The wall is saved before switching to the printed screen, so DoEndPrint can put it
            // back.
            _previousWall = MainForm.ActiveProject.CurrentWall;
            MainForm.ActiveProject.CurrentWall = _numeroEcran;
            _phaseIndex = 0;
            _actionIndex = 0;
            _actionLineIndex = 0;
            _columnIndex = 0;
            _needDisplayPhase = true;
        }

        protected override void DoEndPrint()
        {
            // Resets the cursor so that a later print run starts again from the first phase.
            _needDisplayPhase = true;
            _phaseIndex = 0;
            _actionIndex = 0;
            _actionLineIndex = 0;
            _columnIndex = 0;

            if (_previousWall != -1)
            {
                MainForm.ActiveProject.CurrentWall = _previousWall;
            }
            MainForm.ActiveProject.SelectedPhaseIndex = _indexPhaseIhm;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            try
            {
                // An empty or null list prints nothing at all, not even the title block, and
                // leaves HasMorePages unchanged.
                if (_phasesToPrint == null || _phasesToPrint.Count == 0)
                {
                    return;
                }

                // The branch suffix comes from the last phase's branch name and is an empty string
                // when that name is null or empty.
                string branchTitle = _phasesToPrint?.LastOrDefault()?.BranchName is string branchName && !string.IsNullOrEmpty(branchName)
                    ? " - " + Project.Localizer["MainForm.Control.Branch"] + " " + _phasesToPrint.Last().BranchName
                    : "";
                string ecranInfo = " - " + GetEcranDisplayName(_numeroEcran);

                string title = Project.Localizer["KreaPrintSynthPhas.LblTitle"] + " 3D" + branchTitle + ecranInfo;
                PrintCartouche(e, title, false, true);

                // DrawArea keeps the title-block area's vertical extent but is widened to the
                // printer's full printable width.
                DrawArea = GetSynthPhasCorrectPrintableArea(e);

                PrintPhaseColumns3D(e);

                // True only when all four columns are used and phases remain; see PrintPhases3D.
                bool needMorePages = PrintPhases3D(e);
                e.HasMorePages = needMorePages;

                GC.Collect();
            }
            catch (Exception ex)
            {
                // Any exception replaces the page with an error message and ends the print job.
                PrintErrorContent(e, ex.Message);
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws three vertical separators, for i = 1 to 3, that split the area into four equal
        /// columns. Integer division leaves any remainder on the right; e.g. width 1003 gives 250
        /// per column. Three horizontal rules close the number, picture and title bands, and they
        /// are drawn on every page, including continuation columns.
        /// </summary>
        private void PrintPhaseColumns3D(IPrintPageEventArgs e)
        {
            int columnWidth = DrawArea.Width / COLUMNS_PER_PAGE;
            for (int i = 1; i < COLUMNS_PER_PAGE; i++)
            {
                int x = DrawArea.X + i * columnWidth;
                using var pen = new Pen(Color.Black, 1f);
                e.Graphics.DrawLine(pen, x, DrawArea.Y, x, DrawArea.Bottom);
            }

            using Pen headerPen = new(Color.Black, 1f);
            e.Graphics.DrawLine(headerPen, DrawArea.X, DrawArea.Y + NUMERO_HEIGHT_3D, DrawArea.Right, DrawArea.Y + NUMERO_HEIGHT_3D);
            e.Graphics.DrawLine(headerPen, DrawArea.X, DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D, DrawArea.Right, DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D);
            e.Graphics.DrawLine(headerPen, DrawArea.X, DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D + TITLE_HEIGHT_3D, DrawArea.Right, DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D + TITLE_HEIGHT_3D);
        }

        private bool PrintPhases3D(IPrintPageEventArgs e)
        {
            int columnWidth = DrawArea.Width / COLUMNS_PER_PAGE;

            // Each pass uses up exactly one column, whether the phase finishes there or not. The
            // loop ends when four columns are used or no phases remain.
            while (_columnIndex < COLUMNS_PER_PAGE && _phaseIndex < _phasesToPrint.Count)
            {
                var phase = _phasesToPrint[_phaseIndex];
                int colX = DrawArea.X + _columnIndex * columnWidth;

                // The header is drawn only in the first column of a phase; continuation columns
                // leave those bands blank.
                if (_needDisplayPhase)
                {
                    Rectangle numeroRect = new(colX + 2, DrawArea.Y + 2, columnWidth - 4, NUMERO_HEIGHT_3D - 4);
                    PrintPhaseNumero3D(e, phase, numeroRect);

                    Rectangle graphicRect = new(colX + 2, DrawArea.Y + NUMERO_HEIGHT_3D + 2, columnWidth - 4, GRAPHIC_HEIGHT_3D - 4);
                    PrintPhaseGraphic3D(e, phase, graphicRect, _phaseIndex);

                    Rectangle titleRect = new(colX + 2, DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D + 2, columnWidth - 4, TITLE_HEIGHT_3D - 4);
                    PrintPhaseTitle3D(e, phase, titleRect);

                    _needDisplayPhase = false;
                }

                // The action area always starts below the three header bands, even in continuation
                // columns, and runs to the bottom of DrawArea.
                Rectangle actionsRect = new(
                    colX + 2,
                    DrawArea.Y + NUMERO_HEIGHT_3D + GRAPHIC_HEIGHT_3D + TITLE_HEIGHT_3D + 2,
                    columnWidth - 4,
                    DrawArea.Height - NUMERO_HEIGHT_3D - GRAPHIC_HEIGHT_3D - TITLE_HEIGHT_3D - 4);

                bool phaseTermineeInColumn = PrintPhaseActions3D(e, phase, actionsRect);

                // When the phase finishes, the cursor moves on to the next phase and resets the
                // action position. Otherwise the position already saved by PrintPhaseActions3D is
                // kept for the next column.
                if (phaseTermineeInColumn)
                {
                    _phaseIndex++;
                    _actionIndex = 0;
                    _actionLineIndex = 0;
                    _columnIndex++;
                    _needDisplayPhase = true;
                }
                else
                {
                    _columnIndex++;
                    _needDisplayPhase = false;
                }
            }

            // A new page is needed only when the columns are full and phases remain. When the last
            // phase ends exactly in the fourth column, _phaseIndex equals Count and false is
            // returned. _needDisplayPhase is carried across the page break, so a split phase
            // resumes without its header.
            if (_columnIndex >= COLUMNS_PER_PAGE && _phaseIndex < _phasesToPrint.Count)
            {
                _columnIndex = 0;
                return true;
            }

            return false;
        }

        private void PrintPhaseNumero3D(IPrintPageEventArgs e, Phase phase, Rectangle numeroRect)
        {
            // The label is the phase's tab name. When the phase is not first in the ordered list
            // and ULS checks are enabled, the phase nature is appended, with the accidental marker
            // in parentheses. Otherwise an accidental phase gets only the marker after a colon.
            string numero = phase.NomPhasePourOnglet;
            if (phase.IndexInOrderedPhaseList != 0 && MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                numero += " : " + phase.NaturePhase.LocalizedString();
                if (phase.IsAccidental)
                    numero += " (" + Project.Localizer["MainForm.Control.chkAccidental"] + ")";
            }
            else if (phase.IsAccidental)
            {
                numero += " : " + Project.Localizer["MainForm.Control.chkAccidental"];
            }

            using Font fontNumero = new("Arial", 7, FontStyle.Bold);
            // NoWrap keeps the label on one line inside the 16-unit-high band.
            using var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            ToolsPrinting.DrawString(e, numero, numeroRect, fontNumero, format, Padding.Empty, null, null);
        }

        private void PrintPhaseGraphic3D(IPrintPageEventArgs e, Phase phase, Rectangle graphicRect, int phaseIndex)
        {
            try
            {
                // Rendering reads global project state, so the selected phase and wall are saved
                // here. They are switched to this phase and screen, and restored after the picture
                // is drawn.
                int savedSelectedPhaseIndex = MainForm.ActiveProject.SelectedPhaseIndex;
                int saveCurrentWall = MainForm.ActiveProject.CurrentWall;

                try
                {
                    var allPhases = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    // SelectedPhaseIndex indexes the branch-ordered list of all phases, so the
                    // phase's position there is needed; -1 means it is absent and a text message
                    // is printed instead.
                    int actualPhaseIndex = allPhases.IndexOf(phase);

                    if (actualPhaseIndex >= 0)
                    {
                        MainForm.ActiveProject.SelectedPhaseIndex = actualPhaseIndex;
                        MainForm.ActiveProject.CurrentWall = _numeroEcran;

                        // An off-screen DrawingPanel sized to the cell renders the phase, and its
                        // secondary drawing area is hidden.
                        using var drawingPanel = new DrawingLibrary.DrawingPanel();

                        // Configuration du DrawingPanel
                        drawingPanel.BackColor = SystemColors.Window;
                        drawingPanel.BorderStyle = BorderStyle.FixedSingle;
                        drawingPanel.Size = new Size(graphicRect.Width, graphicRect.Height);

                        drawingPanel.InitPanel();
                        drawingPanel.ShowHideDrawingArea2(false);

                        // ShowULSElements is static and shared; it is turned off for ELS prints
                        // and set back to true in the finally block, whatever its earlier value.
                        DrawingLibrary.DrawingArea.ShowULSElements = (_typeVerification != EnumTypeAffichage.ELS);
                        drawingPanel.Invalidate();
                        drawingPanel.drawingArea1.Invalidate();

                        drawingPanel.UpdateFont(new Font("Arial", 7f));

                        // The panel is drawn to a bitmap, saved as PNG into memory, reloaded as an
                        // Image and copied pixel for pixel into the cell.
                        using (Bitmap bitmap = new Bitmap(graphicRect.Width, graphicRect.Height))
                        {
                            // Rendu temporaire du panneau dans une image
                            drawingPanel.DrawToBitmap(bitmap, new Rectangle(0, 0, graphicRect.Width, graphicRect.Height));

                            using (var ms = new System.IO.MemoryStream())
                            {
                                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                                ms.Position = 0;
                                using (var image = Image.FromStream(ms))
                                {
                                    RectangleF sourceRect = new RectangleF(0, 0, graphicRect.Width, graphicRect.Height);
                                    RectangleF destRect = new RectangleF(graphicRect.X, graphicRect.Y, graphicRect.Width, graphicRect.Height);
                                    e.Graphics.DrawImage(image, destRect, sourceRect, GraphicsUnit.Pixel);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fallback - phase non trouvée
                        using Font fontMessage = new("Arial", 8);
                        Rectangle messageRect = new(graphicRect.X + 5, graphicRect.Y + 5, graphicRect.Width - 10, graphicRect.Height - 10);
                        // The number shown is the position in _phasesToPrint, not in the ordered
                        // list.
                        string message = $"Phase {phaseIndex} non trouvée";
                        ToolsPrinting.DrawString(e, message, messageRect, fontMessage, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                    }
                    MainForm.ActiveProject.SelectedPhaseIndex = savedSelectedPhaseIndex;
                    MainForm.ActiveProject.CurrentWall = saveCurrentWall;
                }
                catch (Exception)
                {
                    // Fallback en cas d'erreur de rendu
                    using Font fontError = new("Arial", 8);
                    Rectangle errorRect = new(graphicRect.X + 5, graphicRect.Y + 5, graphicRect.Width - 10, graphicRect.Height - 10);
                    string message = $"Erreur aperçu\nPhase {phaseIndex}";
                    ToolsPrinting.DrawString(e, message, errorRect, fontError, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                }
            }
            finally
            {
                DrawingLibrary.DrawingArea.ShowULSElements = true;
            }
        }
        private void PrintPhaseTitle3D(IPrintPageEventArgs e, Phase phase, Rectangle titleRect)
        {
            string titre = phase.NomPhaseSaisi;
            using Font fontTitre = new("Arial", 8);
            using var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            ToolsPrinting.DrawString(e, titre, titleRect, fontTitre, format, Padding.Empty, null, null);
        }

        /// <summary>
        /// Prints the phase's action list from the saved action and line cursor. It returns true
        /// when every filtered action is printed. It returns false, with the cursor saved, as soon
        /// as the next line would cross the bottom of the rectangle. Lines are 10 units high, with
        /// 2 extra units after the heading and after each action.
        /// </summary>
        private bool PrintPhaseActions3D(IPrintPageEventArgs e, Phase phase, Rectangle actionsRect)
        {
            using Font fontNormal = new("Arial", 7);
            using Font fontBold = new("Arial", 7, FontStyle.Bold);

            int y = actionsRect.Y + 2;
            int lineHeight = 10;

            // The "list of actions" heading appears only when the phase starts fresh, meaning both
            // cursors are 0, so continuation columns omit it.
            if (_actionIndex == 0 && _actionLineIndex == 0)
            {
                string listeActions = Project.Localizer["KreaPrintResultsTab.LblListeActions"];
                Rectangle titleRect = new(actionsRect.X + 2, y, actionsRect.Width - 4, lineHeight);
                ToolsPrinting.DrawString(e, listeActions, titleRect, fontBold, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                y += lineHeight + 2;
            }

            // The filter runs again on every call and the cursor indexes this filtered list, so
            // the result must stay the same between columns.
            var actionsFiltrees = phase.Actions
                .Where(action => IsActionValidForScreen3D(action))
                .ToList();

            for (int i = _actionIndex; i < actionsFiltrees.Count; i++)
            {
                var action = actionsFiltrees[i];

                try
                {
                    var lignes = action.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);

                    for (int j = _actionLineIndex; j < lignes.Count; j++)
                    {
                        var ligne = lignes[j];

                        // The fit is checked before a line is drawn. On overflow the current
                        // action and line are saved, and the next column restarts on this exact
                        // line.
                        if (y + lineHeight > actionsRect.Bottom)
                        {
                            _actionIndex = i;
                            _actionLineIndex = j;
                            return false;
                        }

                        // Empty lines are skipped without moving y.
                        if (!string.IsNullOrEmpty(ligne))
                        {
                            string cleanLigne = ligne.Trim();
                            string prefixString = "";

                            // Line prefixes: a line that begins with a tab is indented four
                            // spaces, the first line of an action gets "- " unless it already
                            // starts with a dash, and any other line gets two spaces.
                            if (ligne.StartsWith("\t"))
                            {
                                cleanLigne = cleanLigne.TrimStart('\t');
                                prefixString = "    ";
                            }
                            else if (j == 0)
                            {
                                if (!cleanLigne.StartsWith("-"))
                                {
                                    prefixString = "- ";
                                }
                            }
                            else
                            {
                                prefixString = "  ";
                            }

                            Rectangle libelleRect = new(actionsRect.X + 2, y, actionsRect.Width - 4, lineHeight);
                            ToolsPrinting.DrawString(e, prefixString + cleanLigne, libelleRect, fontNormal, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                            y += lineHeight;
                        }
                    }

                    // The line cursor is reset so that the next action, including one resumed in a
                    // later column, starts at its first line.
                    _actionLineIndex = 0;
                    y += 2;
                }
                catch (Exception)
                {
                    // If GetStringToPrint fails, a single fallback line with the action type
                    // replaces the action. When even that line does not fit, printing resumes at
                    // this action in the next column.
                    if (y + lineHeight > actionsRect.Bottom)
                    {
                        _actionIndex = i;
                        _actionLineIndex = 0;
                        return false;
                    }

                    Rectangle actionErrorRect = new(actionsRect.X + 2, y, actionsRect.Width - 4, lineHeight);
                    string erreurAction = $"- Action {action.TypeAction}";
                    ToolsPrinting.DrawString(e, erreurAction, actionErrorRect, fontNormal, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                    y += lineHeight;

                    _actionLineIndex = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// Actions with errors are dropped. For ELS prints, ULS-form actions and titles are dropped
        /// too. The rest are matched to the screen: multi-screen actions match when set to all
        /// screens or listing this one, two-node actions when either node is on it, and single-node
        /// actions when their node is on it. All other actions are kept.
        /// </summary>
        private bool IsActionValidForScreen3D(KReaAction action)
        {
            if (action.HasError)
                return false;

            if (_typeVerification == EnumTypeAffichage.ELS)
            {
                if (action.TypeAction == EnumActions.ULSDispWithVerifUlsCalculationForm ||
                    action.TypeAction == EnumActions.ULSStrengthWithVerifUlsCalculationForm ||
                    action.TypeAction == EnumActions.Title)
                {
                    return false;
                }
            }

            if (action is IChoiceMultipleScreen multipleScreen)
            {
                return multipleScreen.EstTousLesEcrans || multipleScreen.NumerosEcrans.Contains(_numeroEcran);
            }
            else if (action is IDoubleCoordinateAction doubleCoord)
            {
                return (doubleCoord.Noeud1.NumeroEcran == _numeroEcran ||
                        doubleCoord.Noeud2.NumeroEcran == _numeroEcran);
            }
            else if (action is ISingleCoordinateAction singleCoord)
            {
                return singleCoord.Noeud.NumeroEcran == _numeroEcran;
            }

            return true;
        }

        /// <summary>
        /// Takes the vertical extent from the title-block area and the horizontal extent from the
        /// printable area.
        /// </summary>
        private Rectangle GetSynthPhasCorrectPrintableArea(IPrintPageEventArgs e)
        {
            Rectangle area = CartoucheDrawAera;
            var printableArea = GetCorrectPrintableArea(e);
            area.X = printableArea.Left;
            area.Width = printableArea.Width;
            return area;
        }

        private void PrintErrorContent(IPrintPageEventArgs e, string errorMessage)
        {
            using Font errorFont = new("Arial", 12, FontStyle.Bold);
            string message = $"Erreur lors de l'impression 3D: {errorMessage}";
            // If DrawArea is empty, a fixed 500×100 box at (50, 50) is used; the message is inset
            // by 10 on each side and starts 50 units down.
            Rectangle messageArea = DrawArea.IsEmpty ? new Rectangle(50, 50, 500, 100) : DrawArea;
            Rectangle messageRect = new(messageArea.X + 10, messageArea.Y + 50, messageArea.Width - 20, messageArea.Height - 100);
            ToolsPrinting.DrawString(e, message, messageRect, errorFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
        }

        /// <summary>
        /// Builds the localized slab label followed by the screen number, for example the label
        /// plus " 2" for screen 2.
        /// </summary>
        private string GetEcranDisplayName(int numeroEcran)
        {
            string ecranStr = EnumScreenAction.Dalle.LocalizedString();
            return $"{ecranStr} {numeroEcran}";
        }

    }
}
