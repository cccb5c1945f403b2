using KRea.DrawingLibrary;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    /// <summary>
    /// Document pour la synthèse des phases 3D en couleur
    /// </summary>
    internal class SynthesePhasage3DDocument : KReaPrintTemplate
    {
        #region Fields
        /// <summary>
        /// Pagination cursor kept across PrintContent calls: which phase, which filtered action,
        /// which line of that action, and which of the four columns comes next.
        /// </summary>
        private int _phaseIndex;
        private int _actionIndex;
        private int _actionLineIndex;
        private int _columnIndex;
        /// <summary>
        /// Phase selected in the UI when the document was built; DoEndPrint writes it back because
        /// drawing each column moves SelectedPhaseIndex.
        /// </summary>
        private readonly int _indexPhaseIhm;
        private readonly EnumTypeAffichage _typeVerification;
        private readonly List<Phase> _phasesToPrint;
        private readonly int _indexPhasage;
        private readonly int _numeroEcran;
        /// <summary>
        /// Saved in DoBeginPrint so DoEndPrint can put back the screen the UI was showing before
        /// the print switched it.
        /// </summary>
        private int _previousWall; // Wall/écran précédent à restaurer

        // Nombre de colonnes par page (4 colonnes optimales pour l'affichage graphique)
        private const int COLUMNS_PER_PAGE = 4;
        private const int GRAPHIC_HEIGHT_3D = 300; // Hauteur de la zone graphique
        private const int TITLE_HEIGHT_3D = 25;    // Hauteur du titre
        private const int NUMERO_HEIGHT_3D = 20;   // Hauteur du numéro
        /// <summary>
        /// True when the next column must start with the phase header, drawing and title; false
        /// when a phase's action list carries on into the next column.
        /// </summary>
        private bool _needDisplayPhase = true;
        #endregion

        #region Ctor
        internal SynthesePhasage3DDocument(EnumTypeAffichage typeVerification, List<Phase> phasage, int indexPhasage, int numeroEcran)
        {
            // Captured at construction, not at DoBeginPrint, so a selection change between the two
            // is overwritten when printing ends.
            _indexPhaseIhm = Project.ActiveProject.SelectedPhaseIndex;
            _indexPhasage = indexPhasage;
            _typeVerification = typeVerification;
            _phasesToPrint = phasage;
            _numeroEcran = numeroEcran;
        }
        #endregion

        #region Publics Methodes
        /// <summary>
        /// Runs once per print job; resetting the cursor here lets the same document be previewed
        /// and then printed without resuming mid-list.
        /// </summary>
        protected override void DoBeginPrint()
        {
            // Sauvegarder le wall/écran actuel
            _previousWall = Project.ActiveProject.CurrentWall;

            // Définir le wall pour impression 3D
            Project.ActiveProject.CurrentWall = _numeroEcran;

            // Réinitialiser tous les indices à chaque impression
            _phaseIndex = 0;
            // All three cursors must return to zero together, otherwise the first column would
            // resume a stale action line.
            _actionIndex = 0;
            _actionLineIndex = 0;
            _columnIndex = 0;
            _needDisplayPhase = true;
        }

        protected override void DoEndPrint()
        {
            _needDisplayPhase = true;
            _phaseIndex = 0;
            _actionIndex = 0;
            _actionLineIndex = 0;
            _columnIndex = 0;

            // Restaurer le wall/écran précédent
            if (_previousWall != -1)
            {
                Project.ActiveProject.CurrentWall = _previousWall;
            }
            // Restored even when the wall was not, since PrintPhaseGraphic3D points
            // SelectedPhaseIndex at each printed phase in turn.
            Project.ActiveProject.SelectedPhaseIndex = _indexPhaseIhm;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            try
            {
                // Vérification de sécurité
                if (_phasesToPrint == null || _phasesToPrint.Count == 0)
                {
                    // An empty list prints only nothing for this page and leaves HasMorePages at
                    // its default, so the job ends after one page.
                    return;
                }

                var name = _phasesToPrint?.LastOrDefault()?.BranchName;
                // Branch of the last phase in the list names the whole page; with no branch name
                // the suffix is dropped entirely.
                var branchText = string.IsNullOrEmpty(name) ? "" : $" - {Project.Localizer["MainForm.Control.Branch", LocalizedGroup.MainForm]} {_phasesToPrint.Last().BranchName}";
                var ecranText = $" - {GetEcranDisplayName(_numeroEcran)}";
                var titre = $"{Project.Localizer["KreaPrintSynthPhas.LblTitle", LocalizedGroup.MainForm]} 3D{branchText}{ecranText}";

                printCartouche(e, titre, false, true);
                // Height comes from the cartouche area, width from the full printable area, so the
                // four columns span the page width.
                DrawArea = GetSynthPhasCorrectPrintableArea(e);

                // Dessiner les séparations de colonnes
                PrintPhaseColumns3D(e);

                // Imprimer les phases avec leurs données 3D
                var res = PrintPhases3D(e);
                // True only when all four columns were filled and phases remain; PrintPhases3D has
                // already reset the column index for the next page.
                e.HasMorePages = res;

                // Each column renders a DrawingPanel to a bitmap, so memory is forced back after
                // every page.
                GC.Collect();
            }
            catch (Exception ex)
            {
                // En cas d'erreur, afficher un message d'erreur
                PrintErrorContent(e, ex.Message);
                // Stops the job on any error so a repeating failure cannot produce endless error
                // pages.
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Dessine les lignes de séparation des colonnes
        /// </summary>
        private void PrintPhaseColumns3D(IPrintPageEventArgs e)
        {
            // Integer division; for a 1000-unit-wide area each column is 250 wide, and any
            // remainder is left blank on the right.
            int columnWidth = DrawArea.Width / COLUMNS_PER_PAGE;

            // Dessiner les lignes de séparation verticales
            for (int i = 1; i < COLUMNS_PER_PAGE; i++)
            {
                int x = DrawArea.X + (i * columnWidth);
                using (Pen pen = new Pen(Color.Black, 1))
                {
                    e.Graphics.DrawLine(pen, x, DrawArea.Y, x, DrawArea.Bottom);
                }
            }

            // Dessiner les lignes de structure horizontales
            int numeroHeight = NUMERO_HEIGHT_3D;
            // These offsets must match the rectangles built in PrintPhases3D, or text and drawings
            // will straddle the ruled lines.
            int graphicHeight = GRAPHIC_HEIGHT_3D;
            int titleHeight = TITLE_HEIGHT_3D;

            using (Pen pen = new Pen(Color.Black, 1))
            {
                // Ligne après le numéro
                e.Graphics.DrawLine(pen, DrawArea.X, DrawArea.Y + numeroHeight, DrawArea.Right, DrawArea.Y + numeroHeight);

                // Ligne après la zone graphique 3D
                e.Graphics.DrawLine(pen, DrawArea.X, DrawArea.Y + numeroHeight + graphicHeight, DrawArea.Right, DrawArea.Y + numeroHeight + graphicHeight);

                // Ligne après le titre
                e.Graphics.DrawLine(pen, DrawArea.X, DrawArea.Y + numeroHeight + graphicHeight + titleHeight, DrawArea.Right, DrawArea.Y + numeroHeight + graphicHeight + titleHeight);
            }
        }

        /// <summary>
        /// Imprime les phases dans leurs colonnes respectives avec les données 3D
        /// </summary>
        private bool PrintPhases3D(IPrintPageEventArgs e)
        {
            // Column geometry repeats PrintPhaseColumns3D; each cell is inset by 2 on every side,
            // hence the -4 on width and height.
            int columnWidth = DrawArea.Width / COLUMNS_PER_PAGE;
            int numeroHeight = NUMERO_HEIGHT_3D;
            int graphicHeight = GRAPHIC_HEIGHT_3D;
            int titleHeight = TITLE_HEIGHT_3D;

            // Imprimer les phases pour chaque colonne
            while (_columnIndex < COLUMNS_PER_PAGE && _phaseIndex < _phasesToPrint.Count)
            {
                var phase = _phasesToPrint[_phaseIndex];
                int x = DrawArea.X + (_columnIndex * columnWidth);

                // Imprimer le numéro de phase
                if (_needDisplayPhase)
                {
                    // Header band is drawn only on a phase's first column; continuation columns go
                    // straight to the action list.
                    var numeroRect = new Rectangle(x + 2, DrawArea.Y + 2, columnWidth - 4, numeroHeight - 4);

                    // Imprimer la phase en cours
                    PrintPhaseNumero3D(e, phase, numeroRect);

                    // Imprimer la zone graphique 3D optimisée pour cette phase
                    var graphicRect = new Rectangle(x + 2, DrawArea.Y + numeroHeight + 2,
                        columnWidth - 4, graphicHeight - 4);
                    PrintPhaseGraphic3D(e, phase, graphicRect, _phaseIndex);

                    // Imprimer le titre de la phase
                    var titleRect = new Rectangle(x + 2, DrawArea.Y + numeroHeight + graphicHeight + 2,
                        columnWidth - 4, titleHeight - 4);
                    PrintPhaseTitle3D(e, phase, titleRect);

                    // Cleared before the actions print so a continuation column in the same or
                    // next page skips the header.
                    _needDisplayPhase = false;
                }

                // Imprimer les actions de la phase avec l'espace restant
                var actionsRect = new Rectangle(x + 2, DrawArea.Y + numeroHeight + graphicHeight + titleHeight + 2,
                    columnWidth - 4, DrawArea.Height - numeroHeight - graphicHeight - titleHeight - 4);

                // Actions area always starts below the header band even on continuation columns,
                // so those columns leave the band empty.
                bool phaseComplete = PrintPhaseActions3D(e, phase, actionsRect);

                if (phaseComplete)
                {
                    // Phase complètement imprimée, passer à la suivante
                    _phaseIndex++;
                    _actionIndex = 0;
                    _actionLineIndex = 0;
                    _columnIndex++;
                    _needDisplayPhase = true; // Afficher la prochaine phase
                }
                else
                {
                    // Phase partiellement imprimée, passer à la colonne suivante
                    _columnIndex++;
                    // Cursor was left inside the phase by PrintPhaseActions3D; the next column
                    // resumes at that action and line.
                    _needDisplayPhase = false; // Ne pas afficher le numéro de la prochaine phase
                }
            }

            // Vérifier s'il reste des phases à imprimer
            if (_columnIndex >= COLUMNS_PER_PAGE && _phaseIndex < _phasesToPrint.Count)
            {
                // Page is full with phases left: start the next page at column zero with the
                // cursor as is.
                _columnIndex = 0; // Reset pour la nouvelle page
                return true;
            }

            // Also reached when the last phase ended exactly on the fourth column, which ends the
            // job rather than printing an empty page.
            return false;
        }

        /// <summary>
        /// Imprime le numéro de phase
        /// </summary>
        private void PrintPhaseNumero3D(IPrintPageEventArgs e, Phase phase, Rectangle numeroRect)
        {
            string phaseInfo = phase.NomPhasePourOnglet;

            // The first phase in branch order shows no nature; others show it only when ULS checks
            // are enabled in the project options.
            if (phase.IndexInOrderedPhaseList != 0 && Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                // Pour les phases suivantes, afficher la nature si ELU activé
                phaseInfo += " : " + phase.NaturePhase.LocalizedString();
                if (phase.IsAccidental)
                {
                    phaseInfo += " (" + Project.Localizer["MainForm.Control.chkAccidental", LocalizedGroup.MainForm] + ")";
                }
            }
            else if (phase.IsAccidental) // Sinon, afficher seulement si accidentel
            {
                phaseInfo += " : " + Project.Localizer["MainForm.Control.chkAccidental", LocalizedGroup.MainForm];
            }

            using (Font font = new Font("Arial", 7, FontStyle.Bold))
            using (StringFormat stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.MeasureTrailingSpaces })
            {
                ToolsPrinting.DrawString(e, phaseInfo, numeroRect, font, stringFormat, Padding.Empty, null, null);
            }
        }

        /// <summary>
        /// Imprime la zone graphique 3D pour une phase spécifique
        /// </summary>
        private void PrintPhaseGraphic3D(IPrintPageEventArgs e, Phase phase, Rectangle graphicRect, int phaseIndex)
        {
            // Drawing reads the project's selected phase and current wall, so both are switched to
            // this phase and screen and restored afterwards.
            try
            {
                // Sauvegarder l'état actuel
                int currentSelectedPhase = Project.ActiveProject.SelectedPhaseIndex;
                int oldwall = Project.ActiveProject.CurrentWall;

                // Créer une liste ordonnée des phases par hiérarchie de branches (même ordre que le DataGridView)
                var orderedPhases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                // SelectedPhaseIndex counts in branch-hierarchy order, so the list position of the
                // phase cannot be used directly.
                int orderedIndex = orderedPhases.IndexOf(phase);

                if (orderedIndex >= 0)
                {
                    // Pointer sur la phase spécifique dans l'ordre d'affichage
                    Project.ActiveProject.SelectedPhaseIndex = orderedIndex;
                    // S'assurer que le wall/écran correspond bien à la phase actuelle
                    Project.ActiveProject.CurrentWall = _numeroEcran;
                    // Créer un nouveau panel pour chaque phase
                    using (var panel = new DrawingPanel())
                    {
                        panel.BackColor = SystemColors.Window;
                        panel.BorderStyle = BorderStyle.FixedSingle;
                        panel.Size = new Size(graphicRect.Width, graphicRect.Height);

                        // Initialiser le panel
                        panel.InitPanel();
                        // Définir l'écran à afficher (masque les autres écrans)
                        panel.ShowHideDrawingArea2(false);

                        // Configurer l'affichage pour l'impression 3D
                        DrawingArea.ShowULSElements = (_typeVerification != EnumTypeAffichage.GraphesPHYS);

                        // Forcer le redraw avec les nouveaux paramètres
                        panel.Invalidate();
                        // Both the panel and its inner drawing area are invalidated so
                        // DrawToBitmap renders with the new phase, screen and ULS flag.
                        panel.drawingArea1.Invalidate();

                        // Ajuster la police pour l'impression
                        panel.UpdateFont(new Font("Arial", 7));

                        // Rendre le panel en image
                        using (var previewBmp = new Bitmap(graphicRect.Width, graphicRect.Height))
                        {
                            // Bitmap is sized in pixels to the cell's size in print units, so the
                            // image maps one to one onto the cell.
                            panel.DrawToBitmap(previewBmp, new Rectangle(0, 0, graphicRect.Width, graphicRect.Height));

                            using (var ms = new MemoryStream())
                            {
                                // PNG round trip gives an image independent of the panel's bitmap,
                                // which is disposed when the using block ends.
                                previewBmp.Save(ms, ImageFormat.Png);
                                ms.Position = 0;

                                var previewImage = Image.FromStream(ms);

                                // Dessiner l'image dans la zone d'impression
                                RectangleF source = new RectangleF(0, 0, graphicRect.Width, graphicRect.Height);
                                RectangleF dest = new RectangleF(graphicRect.X, graphicRect.Y, graphicRect.Width, graphicRect.Height);
                                // Source and destination have equal size, so the drawing is placed
                                // without scaling.
                                e.Graphics.DrawImage(previewImage, dest, source, GraphicsUnit.Pixel);
                            }
                        }
                    }
                }
                else
                {
                    // Phase non trouvée dans l'ordre, afficher un message
                    using (Font errorFont = new Font("Arial", 8))
                    {
                        var errorRect = new Rectangle(graphicRect.X + 5, graphicRect.Y + 5, graphicRect.Width - 10, graphicRect.Height - 10);
                        // Message shows the position in the print list, not the branch-order index
                        // that was searched.
                        ToolsPrinting.DrawString(e, $"Phase {phaseIndex} non trouvée", errorRect, errorFont,
                            new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near },
                            Padding.Empty, null, null);
                    }
                }

                // Restaurer l'état
                Project.ActiveProject.SelectedPhaseIndex = currentSelectedPhase;
                // Skipped if an exception is thrown above, leaving SelectedPhaseIndex and
                // CurrentWall on this phase until DoEndPrint resets them.
                Project.ActiveProject.CurrentWall = oldwall;
            }
            catch (Exception)
            {
                // En cas d'erreur, afficher un message
                using (Font errorFont = new Font("Arial", 8))
                {
                    var errorRect = new Rectangle(graphicRect.X + 5, graphicRect.Y + 5, graphicRect.Width - 10, graphicRect.Height - 10);
                    ToolsPrinting.DrawString(e, $"Erreur aperçu\nPhase {phaseIndex}", errorRect, errorFont,
                        new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near },
                        Padding.Empty, null, null);
                }
            }
            finally
            {
                // Static flag shared by all drawing areas, so it is set back to its default
                // whatever the outcome.
                DrawingArea.ShowULSElements = true;
            }
        }

        /// <summary>
        /// Imprime le titre de la phase
        /// </summary>
        private void PrintPhaseTitle3D(IPrintPageEventArgs e, Phase phase, Rectangle titleRect)
        {
            string title = phase.NomPhaseSaisi;

            using (Font titleFont = new Font("Arial", 8))
            using (StringFormat titleFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.MeasureTrailingSpaces })
            {
                ToolsPrinting.DrawString(e, title, titleRect, titleFont, titleFormat, Padding.Empty, null, null);
            }
        }

        /// <summary>
        /// Imprime la liste des actions de la phase
        /// </summary>
        private bool PrintPhaseActions3D(IPrintPageEventArgs e, Phase phase, Rectangle actionsRect)
        {
            using (Font font = new Font("Arial", 7))
            using (Font titleFont = new Font("Arial", 7, FontStyle.Bold))
            {
                int currentY = actionsRect.Y + 2;
                // Fixed 10-unit line height; with the 300-unit drawing band, available lines
                // depend only on page height.
                int lineHeight = 10; // Hauteur fixe pour imprimer plus de lignes

                // Titre des actions
                if (_actionIndex == 0 && _actionLineIndex == 0)
                {
                    string titleText = Project.Localizer["KreaPrintResultsTab.LblListeActions", LocalizedGroup.MainForm];
                    var titleRect = new Rectangle(actionsRect.X + 2, currentY, actionsRect.Width - 4, lineHeight);
                    ToolsPrinting.DrawString(e, titleText, titleRect, titleFont,
                        new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near }, Padding.Empty, null, null);

                    currentY += lineHeight + 2;
                }

                // Actions de la phase - Filtrer d'abord par écran/wall
                var validActions = phase.Actions.Where(action => IsActionValidForScreen3D(action)).ToList();

                for (int i = _actionIndex; i < validActions.Count; i++)
                {
                    var action = validActions[i];

                    try
                    {
                        // The flag asks for ULS content except when printing physical graphs,
                        // matching the ShowULSElements setting.
                        var actionLines = action.GetStringToPrint(_typeVerification != EnumTypeAffichage.GraphesPHYS);

                        for (int j = _actionLineIndex; j < actionLines.Count; j++)
                        {
                            string line = actionLines[j];

                            // Space is checked before each line; the line that does not fit is
                            // saved and printed first in the next column.
                            if (currentY + lineHeight > actionsRect.Bottom)
                            {
                                _actionIndex = i;
                                _actionLineIndex = j;
                                return false; // Page pleine
                            }

                            // Empty lines take no height and are skipped without moving currentY.
                            if (!string.IsNullOrEmpty(line))
                            {
                                string trimmedLine = line.Trim();
                                string prefix;

                                // Tab-led lines are sub-items indented by four spaces; the first
                                // line of an action gets a dash unless it has one, later lines two
                                // spaces.
                                if (line.StartsWith("\t")) 
                                {
                                    trimmedLine = trimmedLine.TrimStart('\t'); 
                                    prefix = "    ";
                                }
                                else
                                {
                                    if (j == 0) 
                                    {
                                        if (!trimmedLine.StartsWith("-"))
                                        {
                                            prefix = "- ";
                                        }
                                        else
                                        {
                                            prefix = "";
                                        }
                                    }
                                    else
                                    {
                                        prefix = "  ";
                                    }
                                }

                                var lineRect = new Rectangle(actionsRect.X + 2, currentY, actionsRect.Width - 4, lineHeight);
                                ToolsPrinting.DrawString(e, $"{prefix}{trimmedLine}", lineRect, font,
                                    new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near }, Padding.Empty, null, null);

                                currentY += lineHeight;
                            }
                        }

                        // Only the first resumed action starts mid-list; following actions start
                        // at their first line.
                        _actionLineIndex = 0;
                        currentY += 2; // Espacement entre actions
                    }
                    catch (Exception)
                    {
                        // Ignorer les actions problématiques
                        if (currentY + lineHeight > actionsRect.Bottom)
                        {
                            // A failing action restarts from its first line in the next column, so
                            // it is retried there.
                            _actionIndex = i;
                            _actionLineIndex = 0;
                            return false;
                        }

                        var errorRect = new Rectangle(actionsRect.X + 2, currentY, actionsRect.Width - 4, lineHeight);
                        // One fallback line naming the action type replaces an action whose text
                        // cannot be built.
                        ToolsPrinting.DrawString(e, $"- Action {action.TypeAction}", errorRect, font,
                            new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near }, Padding.Empty, null, null);

                        currentY += lineHeight;
                        _actionLineIndex = 0;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Vérifie si une action est valide pour l'écran 3D en cours d'impression
        /// </summary>
        private bool IsActionValidForScreen3D(KReaAction action)
        {
            // Filtrer les actions en erreur
            if (action.HasError)
                return false;

            // Logique spécifique en fonction du type de vérification
            if (_typeVerification == EnumTypeAffichage.GraphesPHYS)
            {
                // Pour les graphiques 3D uniquement :
                // Exclure les actions qui n'ont pas de graphiques
                if (action.TypeAction == EnumActions.SKEMPTON ||
                    action.TypeAction == EnumActions.SPRESSIOMETRIE ||
                    action.TypeAction == EnumActions.SCOMMENTAIRE)
                {
                    return false;
                }
            }

            // Vérifier si l'action a une propriété NumeroEcran (pour actions spécifiques à un écran)
            var numeroEcranProperty = action.GetType().GetProperty("NumeroEcran");
            if (numeroEcranProperty != null)
            {
                var numeroEcranValue = numeroEcranProperty.GetValue(action);
                // A property of another type, or a null value, falls through and the action is
                // printed on every screen.
                if (numeroEcranValue is int numeroEcran)
                {
                    // Une action avec NumeroEcran = 0 s'applique à tous les écrans
                    // Une action avec NumeroEcran = X ne s'applique qu'à l'écran X
                    return numeroEcran == 0 || numeroEcran == _numeroEcran;
                }
            }

            // Si pas de propriété NumeroEcran, l'action s'applique à tous
            return true;
        }

        /// <summary>
        /// Calcule la zone correcte pour le cartouche avec le paysage
        /// </summary>
        private Rectangle GetSynthPhasCorrectPrintableArea(IPrintPageEventArgs e)
        {
            // Keeps the cartouche's vertical extent and takes the printable area's horizontal
            // extent.
            Rectangle r = CartoucheDrawAera;
            var area = GetCorrectPrintableArea(e);
            r.X = area.Left;
            r.Width = area.Width;
            return r;
        }

        /// <summary>
        /// Imprime un message d'erreur en cas de problème
        /// </summary>
        private void PrintErrorContent(IPrintPageEventArgs e, string errorMessage)
        {
            using (Font font = new Font("Arial", 12, FontStyle.Bold))
            {
                string message = "Erreur lors de l'impression 3D: " + errorMessage;
                // Fallback rectangle for when the error occurs before DrawArea was set on the
                // first page.
                var safeArea = DrawArea.IsEmpty ? new Rectangle(50, 50, 500, 100) : DrawArea;
                var messageRect = new Rectangle(safeArea.X + 10, safeArea.Y + 50, safeArea.Width - 20, safeArea.Height - 100);
                ToolsPrinting.DrawString(e, message, messageRect, font,
                    new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near },
                    Padding.Empty, null, null);
            }
        }

        /// <summary>
        /// Obtient le nom d'affichage d'un écran selon sa numérotation
        /// </summary>
        private string GetEcranDisplayName(int numeroEcran)
        {
            return $"{EnumScreenAction.SCREEN.LocalizedString()} {numeroEcran}";
        }
        #endregion
    }
}
