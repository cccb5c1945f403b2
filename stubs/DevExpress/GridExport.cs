// Part of the stand-in for DevExpress (see DevExpress.csproj): the grid's export to Excel files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using DevExpress.Export;
using DevExpress.Printing.ExportHelpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>The rows of a sheet: those added by CustomizeSheetHeader, then the grid's.</summary>
        private sealed class SheetContext : IExportContext
        {
            public readonly List<object[]> Rows = new List<object[]>();

            public void AddRow(params object[] values) { Rows.Add(values ?? new object[0]); }
        }

        /// <summary>Writes the main view (visible columns, captions then the rows) to an Excel 2003 XML workbook.</summary>
        public void ExportToXls(string filePath) { ExportToXls(filePath, new XlsExportOptionsEx()); }

        public void ExportToXls(string filePath, XlsExportOptionsEx options)
        {
            var sheet = new SheetContext();
            if (options != null) options.RaiseCustomizeSheetHeader(new ContextEventArgs(sheet));
            AddGridRows(sheet);
            WriteSpreadsheetXml(filePath, sheet.Rows);
        }

        /// <summary>Writes the main view (visible columns, captions then the rows) to an .xlsx workbook.</summary>
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new XlsxExportOptionsEx()); }

        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            var sheet = new SheetContext();
            if (options != null) options.RaiseCustomizeSheetHeader(new ContextEventArgs(sheet));
            AddGridRows(sheet);
            WriteXlsx(filePath, sheet.Rows);
        }

        private void AddGridRows(SheetContext sheet)
        {
            var view = MainView as ColumnView;
            if (view == null) return;
            var columns = new List<GridColumn>(view.VisibleColumns);
            sheet.AddRow(columns.ConvertAll(c => (object)c.GetTextCaption()).ToArray());
            for (int handle = 0; handle < view.DataRowCount; handle++)
            {
                var cells = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = view.GetRowCellValue(handle, columns[i]);
                    cells[i] = IsNumber(value) && columns[i].ColumnEdit == null ? value : view.GetRowCellDisplayText(handle, columns[i]);
                }
                sheet.AddRow(cells);
            }
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long || value is short || value is byte;
        }

        private static string Escape(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty);
        }

        /// <summary>
        /// Writes an Excel 2003 XML spreadsheet (SpreadsheetML) as plain text. The library's
        /// ExportToXls writes a binary Excel 97-2003 workbook instead, so Excel may warn that a
        /// file made here does not match its .xls extension.
        /// </summary>
        private static void WriteSpreadsheetXml(string filePath, List<object[]> rows)
        {
            var xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<?mso-application progid=\"Excel.Sheet\"?>\r\n");
            xml.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\r\n");
            xml.Append("<Worksheet ss:Name=\"Sheet\"><Table>\r\n");
            foreach (object[] row in rows)
            {
                xml.Append("<Row>");
                foreach (object cell in row)
                    xml.Append(IsNumber(cell) ? "<Cell><Data ss:Type=\"Number\">" : "<Cell><Data ss:Type=\"String\">").Append(Escape(cell)).Append("</Data></Cell>");
                xml.Append("</Row>\r\n");
            }
            xml.Append("</Table></Worksheet></Workbook>\r\n");
            File.WriteAllText(filePath, xml.ToString(), new UTF8Encoding(false));
        }

        private static string CellName(int column, int row)
        {
            string name = string.Empty;
            for (int c = column + 1; c > 0; c = (c - 1) / 26) name = (char)('A' + (c - 1) % 26) + name;
            return name + (row + 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes only the cell values, as numbers or inline strings, with no styles, column widths
        /// or display formats. The library's XLSX export also carries the grid's formatting and
        /// column widths into the workbook.
        /// </summary>
        private static void WriteXlsx(string filePath, List<object[]> rows)
        {
            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object cell = rows[r][c];
                    if (IsNumber(cell)) sheet.Append("<c r=\"").Append(CellName(c, r)).Append("\"><v>").Append(Escape(cell)).Append("</v></c>");
                    else sheet.Append("<c r=\"").Append(CellName(c, r)).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(Escape(cell)).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.ToString() },
            };
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                foreach (var part in parts)
                {
                    ZipArchiveEntry entry = zip.CreateEntry(part.Key);
                    using (var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false))) writer.Write(part.Value);
                }
            }
        }
    }
}
