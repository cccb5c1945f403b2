/*
 * Exports the visible rows of a DevExpress GridView either to the clipboard as quoted, delimited
 * text or to a spreadsheet file, and captures a control as a PNG image for the clipboard or a
 * file. Clipboard text is built by a header pass and a row pass that share one separator: a
 * semicolon for Csv and a tab for Excel. File export copies the grid's display text into a
 * DataTable and wraps it in a DataSet, with optional title rows and the column tooltips. ExportXL
 * turns that into XML, and the written file is then opened through the shell. Both file exports
 * ask for confirmation before overwriting an existing file and report I/O failures in a localized
 * message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Classes;
using KRea.Customization;
using KRea.Files;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Classe responsable de l'exportation des données et des images d'un grid
    /// </summary>
    /// <seealso cref="T:DevExpress.XtraGrid.Views.Base.ColumnView" />
    public class DataGridExporter
    {
        /// <summary>
        /// Exporte le contenu du grid dans le presse-papier dans le format spécifié
        /// </summary>
        /// <param name="gridView">Le grid à exporter</param>
        /// <param name="format">Le format d'export (Csv, Excel)</param>
        /// <param name="withHeaders">Indique si l'export doit inclure les en-têtes de colonnes</param>
        /// <exception cref="T:System.ArgumentException">Format non supporté pour l'export vers le presse-papier - format</exception>
        public void ExportToClipboard(DevExpress.XtraGrid.Views.Grid.GridView gridView, ExportFormat format, bool withHeaders = false)
        {
            // Every branch that does not throw assigns content, so Clipboard.SetText only runs
            // after a supported format has produced the text.
            string content;
            switch (format)
            {
                case ExportFormat.Csv:
                    content = GenerateCsvContent(gridView, withHeaders);
                    break;

                case ExportFormat.Excel:
                    content = GenerateExcelContent(gridView, withHeaders);
                    break;

                // Any other ExportFormat value throws before the clipboard is touched.
                default:
                    throw new ArgumentException($"Format {format} not supported for clipboard export");
            }
            Clipboard.SetText(content);
        }

        /// <summary>
        /// Exporte le contenu du grid dans un fichier dans le format spécifié
        /// </summary>
        /// <param name="gridView">Le grid à exporter</param>
        /// <param name="filePath">Le chemin du fichier de destination</param>
        /// <param name="format">Le format d'export (Excel)</param>
        /// <param name="withHeaders">Indique si l'export doit inclure les en-têtes de colonnes</param>
        /// <exception cref="T:System.ArgumentException">Format non supporté pour l'export vers fichier - format</exception>
        public void ExportToFile(DevExpress.XtraGrid.Views.Grid.GridView gridView, string filePath, ExportFormat format, bool withHeaders = false)
        {
            // Only Excel is accepted here, so Csv, which the clipboard export supports, throws for
            // files.
            switch (format)
            {
                case ExportFormat.Excel:
                    ExportToExcelFile(gridView, filePath, withHeaders);
                    break;
                default:
                    throw new ArgumentException($"Format {format} not supported for file export");
            }
        }

        /// <summary>
        /// Copie l'image capturée du control dans le presse-papier
        /// </summary>
        /// <param name="control">Le control à capturer</param>
        /// <param name="selection">Zone optionnelle à capturer</param>
        public void ExportImageToClipboard(Control control, Rectangle? selection = null)
        {
            // The bitmap returned by CaptureControlImage belongs to this method and is disposed
            // once it has been handed to the clipboard.
            using (Bitmap image = CaptureControlImage(control, selection))
            {
                Clipboard.SetImage(image);
            }
        }

        /// <summary>
        /// Sauvegarde l'image capturée du control dans un fichier
        /// </summary>
        /// <param name="control">Le control à capturer</param>
        /// <param name="filePath">Chemin du fichier de sortie</param>
        /// <param name="selection">Zone optionnelle à capturer</param>
        public void ExportImageToFile(Control control, string filePath, Rectangle? selection = null)
        {
            using (Bitmap image = CaptureControlImage(control, selection))
            {
                // When the file already exists, only a Yes answer continues, and any other answer
                // returns without writing.
                if (File.Exists(filePath))
                {
                    DialogResult rslt = Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileExport", LocalizedGroup.MessagesBox],
                        MessageBoxButtons.YesNo, MessageBoxIcon.None);

                    if (rslt != DialogResult.Yes) return;
                }

                try
                {
                    // The image is always written as PNG, whatever extension filePath has, and is
                    // opened with the shell only after a successful save.
                    image.Save(filePath, ImageFormat.Png);
                    GuiHelper.ShellExecute(filePath);
                }
                catch (IOException ioex)
                {
                    // GDI+ save failures surface as ExternalException, and both catches show the
                    // same message, so no error reaches the caller.
                    Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileOpen", LocalizedGroup.Message]);
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileOpen", LocalizedGroup.Message]);
                }
            }
        }

        /// <summary>
        /// Semicolon-separated text in which every field is quoted, with headers only when they are
        /// requested and the grid itself shows column headers.
        /// </summary>
        private string GenerateCsvContent(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool withHeaders)
        {
            StringBuilder content = new StringBuilder();

            // Ajout des headers si demandé
            if (withHeaders && gridView.OptionsView.ShowColumnHeaders)
            {
                AppendHeaders(content, gridView, ";");
            }

            // Ajout des données
            AppendDataRows(content, gridView, ";");

            return content.ToString();
        }

        /// <summary>
        /// Tab-separated text, which spreadsheet applications split into cells on paste, and which
        /// is otherwise identical to the Csv output.
        /// </summary>
        private string GenerateExcelContent(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool withHeaders)
        {
            StringBuilder content = new StringBuilder();

            // Ajout des headers si demandé
            if (withHeaders && gridView.OptionsView.ShowColumnHeaders)
            {
                AppendHeaders(content, gridView, "\t");
            }

            // Ajout des données
            AppendDataRows(content, gridView, "\t");

            return content.ToString();
        }

        /// <summary>
        /// The column filter (Visible and Width &gt; 0) must stay the same as in AppendDataRows, so
        /// that each caption lines up with its value column.
        /// </summary>
        private void AppendHeaders(StringBuilder buffer, DevExpress.XtraGrid.Views.Grid.GridView gridView, string separator)
        {
            var headers = gridView.Columns
                .Where(c => c.Visible && c.Width > 0)
                .Select(c => $"\"{c.GetTextCaption()}\"");

            buffer.AppendLine(string.Join(separator, headers));
        }

        private void AppendDataRows(StringBuilder buffer, DevExpress.XtraGrid.Views.Grid.GridView gridView, string separator)
        {
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // Raw cell values are used here, not display text, and quotes are doubled before
                // wrapping. For example, He said "hi" becomes "He said ""hi""", and a null value
                // becomes "" because Convert.ToString returns an empty string.
                var values = gridView.Columns
                    .Where(c => c.Visible && c.Width > 0)
                    .Select(c => $"\"{Convert.ToString(gridView.GetRowCellValue(i, c)).Replace("\"", "\"\"")}\"");

                buffer.AppendLine(string.Join(separator, values));
            }
        }

        private Bitmap CaptureControlImage(Control control, Rectangle? selection)
        {
            // The selection is in the control's own coordinates and must lie inside its Width by
            // Height area, or Clone throws. Without a selection, the DisplayRectangle is captured.
            Rectangle rect = selection ?? control.DisplayRectangle;

            // The full-size bitmap is only temporary. Clone returns a separate bitmap, so
            // disposing gridImage here leaves the caller with a valid image that it must dispose.
            using (Bitmap gridImage = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(gridImage, control.DisplayRectangle);
                return gridImage.Clone(rect, gridImage.PixelFormat);                
            }
        }

        /// <summary>
        /// The same overwrite confirmation as for images is used, followed by building a DataTable,
        /// the header parameters and the tooltips, writing the file and opening it.
        /// </summary>
        private void ExportToExcelFile(DevExpress.XtraGrid.Views.Grid.GridView gridView, string filePath, bool withHeaders)
        {
            // check whether the target file exists.
            if (File.Exists(filePath))
            {
                DialogResult rslt = Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileExport", LocalizedGroup.MessagesBox],
                    MessageBoxButtons.YesNo,MessageBoxIcon.None);
                
                if (rslt != DialogResult.Yes) return;
            }

            try
            {                
                // Créer le DataTable depuis le GridView
                var sourceTable = CreateDataTableFromGridView(gridView);
                
                // Créer le wrapper DataSet
                var dataSet = new System.Data.DataSet();
                // ExportXL.ExportDataSet takes a DataSet, so the single table is wrapped in one.
                dataSet.Tables.Add(sourceTable);

                // Créer les en-têtes
                var excelParameterList = withHeaders ? CreateExcelHeaders(sourceTable.Columns.Count) : new Parameters();

                // Extraire les tooltips
                var tooltips = ExtractTooltips(gridView);

                // Exporter
                using (var excelFile = new StreamWriter(filePath, false, Encoding.UTF8))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // The XML declaration is prepended before parsing, so output that is not
                    // well-formed fails in LoadXml and ends in the general Exception handler.
                    doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?> " + 
                        ExportXL.ExportDataSet(dataSet, excelParameterList, withHeaders, "Excel_Extract.xsl", tooltips));

                    excelFile.WriteLine(doc.InnerXml);
                }

                // The file is opened only after the StreamWriter has been disposed, so its content
                // is flushed and the file is closed.
                GuiHelper.ShellExecute(filePath);
            }
            catch (IOException ioex)
            {
                Customizer.ShowMessageBox(Project.Localizer["KReaGridControl.FileOpen", LocalizedGroup.Message]);
            }
            catch (Exception ex)
            {
                // Anything other than an IOException, such as an XML parse error or a duplicate
                // column name, is logged at FATAL level instead of being shown as a message.
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }

        /// <summary>
        /// Columns are named after GridColumn.Name and hold formatted display text as strings.
        /// Unlike the clipboard export, visible columns with zero width are included here, and two
        /// columns with the same Name would make Columns.Add throw.
        /// </summary>
        private System.Data.DataTable CreateDataTableFromGridView(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            var dt = new System.Data.DataTable();

            // Créer les colonnes
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns.Where(c => c.Visible))
            {
                dt.Columns.Add(column.Name);
            }

            // Ajouter les lignes
            for (int rowIndex = 0; rowIndex < gridView.DataRowCount; rowIndex++)
            {
                var row = dt.NewRow();
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns.Where(c => c.Visible))
                {
                    row[column.Name] = gridView.GetRowCellDisplayText(rowIndex, column);
                }
                dt.Rows.Add(row);
            }

            return dt;
        }

        /// <summary>
        /// Builds four title entries at rows 1 to 4, column 1, in Header style. Each is a localized
        /// label followed by the date, the project file path, TitreProjet or NumeroAffaire, and
        /// each passes columnCount - 1 as its last value.
        /// </summary>
        private Parameters CreateExcelHeaders(int columnCount)
        {
            return new Parameters
            {
                 { Project.Localizer["KReaGridControl.HeaderXL01", LocalizedGroup.MessagesBox] + " " + DateTime.Now.ToShortDateString(),
                   1, 
                   1, 
                   EnumXLStyle.Header, 
                   columnCount - 1 },

                 { Project.Localizer["KReaGridControl.HeaderXL02", LocalizedGroup.MessagesBox] + " " + Project.ActiveProject.ProjectFilePath, 
                   2, 
                   1, 
                   EnumXLStyle.Header, 
                   columnCount - 1 },

                 { Project.Localizer["KReaGridControl.HeaderXL03", LocalizedGroup.MessagesBox] + " " + Project.ActiveProject.ProjectOptions.TitreProjet, 
                   3, 
                   1, 
                   EnumXLStyle.Header, 
                   columnCount - 1 },

                 { Project.Localizer["KReaGridControl.HeaderXL04", LocalizedGroup.MessagesBox] + " " + Project.ActiveProject.ProjectOptions.NumeroAffaire, 
                   4, 
                   1, 
                   EnumXLStyle.Header, 
                   columnCount - 1 }
            };
        }

        /// <summary>
        /// Every column with a tooltip is included, hidden ones too, keyed by ColumnHandle. The
        /// keys are therefore grid column handles, not positions in the DataTable, which holds only
        /// visible columns.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> ExtractTooltips(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            var tooltips = new System.Collections.Generic.Dictionary<int, string>();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (!string.IsNullOrEmpty(column.ToolTip))
                {
                    tooltips.Add(column.ColumnHandle, column.ToolTip);
                }
            }
            return tooltips;
        }

    }
}
