namespace KRea.Gui.Common.Controls
{
    using DevExpress.Export;
    using DevExpress.Printing.ExportHelpers;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using KRea.CommonLibrary;
    using KRea.Customization;
    using KRea.Gui.Forms;
    using KReaBusinessLibrary;
    using KReaBusinessLibrary.Localization;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Classe de service pour l'exportation des données de grilles.
    /// </summary>
    public class DataGridExporter
    {
        #region Export

        /// <summary>
        /// Exporte les données d'une grille dans le presse-papier.
        /// </summary>
        /// <param name="gridView">La grille à exporter.</param>
        /// <param name="format">Le format d'export.</param>
        /// <param name="withHeaders">Indique si les en-têtes de colonnes doivent être exportées.</param>
        public void ExportToClipboard(GridView gridView, ExportFormat format, bool withHeaders = false)
        {
            // Only CSV (semicolon-separated) and Excel (tab-separated text) can go to the
            // clipboard. Any other format throws before the clipboard is touched, so its previous
            // content is kept.
            string content = format switch
            {
                ExportFormat.Csv => this.GenerateCsvContent(gridView, withHeaders),
                ExportFormat.Excel => this.GenerateExcelContent(gridView, withHeaders),
                _ => throw new ArgumentException($"Format {format} not supported for clipboard export")
            };

            // Clipboard.SetText rejects an empty string, which is what a grid with no data rows
            // and no exported header row produces.
            Clipboard.SetText(content);
        }

        /// <summary>
        /// Exporte les données d'une grille dans un fichier.
        /// </summary>
        /// <param name="gridView">La grille à exporter.</param>
        /// <param name="filePath">Le chemin du fichier de destination.</param>
        /// <param name="format">Le format d'export.</param>
        /// <param name="withHeaders">Indique si les en-têtes de colonnes doivent être exportées.</param>
        public void ExportToFile(GridView gridView, string filePath, ExportFormat format, bool withHeaders = false)
        {
            // Only Excel has a file export. CSV falls to the default branch and throws
            // ArgumentException.
            switch (format)
            {
                case ExportFormat.Excel:
                    this.ExportToExcelFile(gridView, filePath, withHeaders);
                    break;
                default:
                    throw new ArgumentException($"Format {format} not supported for file export");
            }
        }

        /// <summary>
        /// Exporte un contrôle (chart) en image dans le presse-papier
        /// </summary>
        /// <param name="control">Le contrôle à capturer</param>
        /// <param name="selection">Zone de sélection (null = tout le contrôle)</param>
        public void ExportImageToClipboard(Control control, Rectangle? selection = null)
        {
            // The image is disposed when the method returns, so it has to be put on the clipboard
            // before then.
            using var image = this.CaptureControlImage(control, selection);
            Clipboard.SetImage(image);
        }


        /// <summary>
        /// Exporte un contrôle (chart) en image dans un fichier
        /// </summary>
        /// <param name="control">Le contrôle à capturer</param>
        /// <param name="filePath">Chemin du fichier de destination</param>
        /// <param name="selection">Zone de sélection (null = tout le contrôle)</param>
        public void ExportImageToFile(Control control, string filePath, Rectangle? selection = null)
        {
            // The control is captured before the overwrite prompt, so the image reflects the
            // control as it was when the export was requested.
            using var image = this.CaptureControlImage(control, selection);

            // An existing file is overwritten only when the user answers Yes. Any other answer
            // leaves the file untouched and nothing is opened.
            if (File.Exists(filePath))
            {
                DialogResult result = Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileExport", LocalizedGroup.Global], MessageBoxButtons.YesNo, MessageBoxIcon.None);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                // The file is always written as PNG, whatever extension filePath has.
                image.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);

                // Ouverture automatique du fichier généré
                GuiHelper.ShellExecute(filePath);
            }
            catch (IOException)
            {
                // Only IOException is handled here. Other exceptions from saving or opening the
                // file reach the caller.
                Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileOpen", LocalizedGroup.Edition], MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Génère le contenu CSV à partir d'une grille.
        /// </summary>
        /// <param name="gridView">La grille source.</param>
        /// <param name="withHeaders">Indique si les en-têtes doivent être inclus.</param>
        /// <returns>Le contenu CSV généré.</returns>
        private string GenerateCsvContent(GridView gridView, bool withHeaders)
        {
            StringBuilder buffer = new StringBuilder();

            // Ajout des en-têtes
            if (withHeaders && gridView.OptionsView.ShowColumnHeaders)
            {
                // Headers are written only when requested and when the grid currently shows its
                // column header row.
                AppendHeaders(buffer, gridView, ";");
            }

            // Ajout des lignes de données
            AppendDataRows(buffer, gridView, ";");

            return buffer.ToString();
        }

        /// <summary>
        /// Génère le contenu Excel à partir d'une grille.
        /// </summary>
        /// <param name="gridView">La grille source.</param>
        /// <param name="withHeaders">Indique si les en-têtes doivent être inclus.</param>
        /// <returns>Le contenu Excel généré.</returns>
        private string GenerateExcelContent(GridView gridView, bool withHeaders)
        {
            var buffer = new StringBuilder();

            // Ajout des en-têtes
            if (withHeaders && gridView.OptionsView.ShowColumnHeaders)
            {
                AppendHeaders(buffer, gridView, "\t");
            }

            // Ajout des lignes de données
            AppendDataRows(buffer, gridView, "\t");

            return buffer.ToString();
        }

        /// <summary>
        /// Ajoute les en-têtes au buffer.
        /// </summary>
        /// <param name="buffer">Le StringBuilder cible.</param>
        /// <param name="gridView">La grille source.</param>
        /// <param name="separator">Le séparateur à utiliser.</param>
        private void AppendHeaders(StringBuilder buffer, GridView gridView, string separator)
        {
            // This column filter (visible and non-zero width) must stay identical to the one in
            // AppendDataRows, or headers no longer line up with their values.
            var headers = from c in gridView.Columns
                          where c.Visible && c.Width > 0
                          select "\"" + c.GetTextCaption() + "\"";

            buffer.AppendLine(string.Join(separator, headers));
        }

        /// <summary>
        /// Ajoute les lignes de données au buffer.
        /// </summary>
        /// <param name="buffer">Le StringBuilder cible.</param>
        /// <param name="gridView">La grille source.</param>
        /// <param name="separator">Le séparateur à utiliser.</param>
        private void AppendDataRows(StringBuilder buffer, GridView gridView, string separator)
        {
            // Handles 0 to DataRowCount-1 are the data rows in the view's current filter and sort
            // order. Group rows are not exported.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // A null cell value concatenates as an empty string and gives "". Other values use
                // their ToString with the current culture.
                var cellValues = from c in gridView.Columns
                                 where c.Visible && c.Width > 0
                                 select "\"" + Convert.ToString(gridView.GetRowCellValue(i, c)).Replace("\"", "\"\"") + "\"";

                // AppendLine uses Environment.NewLine, so every row, including the last, ends with
                // a line break.
                buffer.AppendLine(string.Join(separator, cellValues));
            }
        }

        /// <summary>
        /// Capture l'image d'un control
        /// </summary>
        /// <param name="control">Le contenu à capturer</param>
        /// <param name="selection">Zone de sélection (null = tout le contenu)</param>
        /// <returns>Le contenu du control capturé sous forme d'image</returns>
        private Bitmap CaptureControlImage(Control control, Rectangle? selection)
        {
            // Créer un bitmap de la taille du contrôle
            Rectangle captureArea = selection ?? control.DisplayRectangle;
            using Bitmap bitmap = new Bitmap(control.Width, control.Height);

            // Dessiner le contrôle dans le bitmap
            control.DrawToBitmap(bitmap, control.DisplayRectangle);

            // Cropper si une sélection est définie
            return bitmap.Clone(captureArea, bitmap.PixelFormat);
        }

        ///<summary>
        /// Exporte la grille vers un fichier XLS ou XLSX
        ///</summary>
        ///<param name="gridView">Le GridView à exporter</param>
        ///<param name="filePath">Le chemin du fichier de destination</param>
        ///<param name="withHeaders">Indique si les headers doivent être inclus</param>
        private void ExportToExcelFile(GridView gridView, string filePath, bool withHeaders)
        {
            // The same overwrite rule applies as for images: anything but Yes returns without
            // exporting or opening the file.
            if (File.Exists(filePath))
            {
                DialogResult result = Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileExport", LocalizedGroup.Global], MessageBoxButtons.YesNo, MessageBoxIcon.None);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            // Export
            try
            {
                // Only ".xls", in any case, selects the legacy format. Every other extension,
                // including none, is written as XLSX.
                string extension = Path.GetExtension(filePath).ToLowerInvariant();
                if (extension ==".xls")
                {
                    var options = new XlsExportOptionsEx();
                    if (withHeaders)
                    {
                        // withHeaders only adds the project metadata block above the sheet. Column
                        // captions in the file come from the export options, not from this flag.
                        options.CustomizeSheetHeader += (e) => this.AddMetadataHeader(e.ExportContext);
                    }
                    gridView.GridControl.ExportToXls(filePath, options);
                }
                else
                {
                    var options = new XlsxExportOptionsEx();
                    if (withHeaders)
                    {
                        options.CustomizeSheetHeader += (e) => this.AddMetadataHeader(e.ExportContext);
                    }
                    gridView.GridControl.ExportToXlsx(filePath, options);
                }

                // Ouverture automatique du fichier généré
                GuiHelper.ShellExecute(filePath);
            }
            catch (IOException)
            {
                // An IOException from exporting or opening shows a message. Any other exception is
                // logged and the method returns normally.
                Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileOpen", LocalizedGroup.Edition], MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Ajoute des métadonnées au début de la feuille excel
        /// </summary>
        /// <param name="context"></param>
        private void AddMetadataHeader(IExportContext context)
        {
            // MainForm.ActiveProject must be set whenever withHeaders is true. The date uses the
            // short date format of the current culture.
            context.AddRow(Project.Localizer["KReaGridControl.HeaderXL01", LocalizedGroup.Global] + " " + DateTime.Now.ToShortDateString());
            context.AddRow(Project.Localizer["KReaGridControl.HeaderXL02", LocalizedGroup.Global] + " " + MainForm.ActiveProject.ProjectFilePath);
            context.AddRow(Project.Localizer["KReaGridControl.HeaderXL03", LocalizedGroup.Global] + " " + MainForm.ActiveProject.ProjectOptions.TitreProjet);
            context.AddRow(Project.Localizer["KReaGridControl.HeaderXL04", LocalizedGroup.Global] + " " + MainForm.ActiveProject.ProjectOptions.NumeroAffaire);
            // An empty row separates the four metadata lines from the grid data.
            context.AddRow();
        }
        #endregion
    }
}
