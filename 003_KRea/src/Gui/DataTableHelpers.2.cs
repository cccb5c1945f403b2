/*
 * Builds the string columns of a DataTable that a grid shows. Each added column gets a localized
 * caption with its unit on a second line, and a localized tooltip kept in a list in the order the
 * columns are added. Rows are filled with each value's display text, or "-" through FillEmptyData.
 * ApplyTooltip later hands the kept tooltips to the grid's columns by position, so it must come
 * after every column is added and the grid's column order must match.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui
{
    internal class DataTableHelpers
    {
        private readonly DataTable dataTable;
        private readonly string localisationPrefix;
        /// <summary>
        /// Tooltips in the order columns were added; ApplyTooltip matches them to grid columns by
        /// index.
        /// </summary>
        private List<string> _tooltips;
        public DataTableHelpers(DataTable dataTable, string localisationPrefix)
        {
            this.dataTable = dataTable;
            this.localisationPrefix = localisationPrefix;
            _tooltips = new();
        }

        internal void FillEmptyData(DataRow row, KReaBusinessLibrary.ConvertibleData.ResultDataStruct data)
        {
            row[data.Name] = "-";
        }

        internal void AddDataToRow(DataRow row, KReaBusinessLibrary.ConvertibleData.ResultDataStruct data)
        {
            row[data.Name] = data.DisplayValue;
        }

        internal void AddColumn(string colName, KReaBusinessLibrary.ConvertibleData.EnumDataType dataType)
        {
            // Every column is typed string, since cells hold display text and "-" as well.
            DataColumn newCol = dataTable.Columns.Add(colName, typeof(string));
            newCol.Caption = GetColumnHeader(localisationPrefix + ".col" + colName, dataType);
            // The tooltip key swaps every "Control" in the prefix for "ToolTip": prefix "XControl"
            // and column "Fy" give "XToolTip.colFy", looked up in the tooltip group.
            _tooltips.Add(Project.Localizer[localisationPrefix.Replace("Control", "ToolTip") + ".col" + colName, LocalizedGroup.GroupToolTip]);
        }

        internal void AddColumn(KReaBusinessLibrary.ConvertibleData.ResultDataStruct data)
        {
            DataColumn newCol = dataTable.Columns.Add(data.Name, typeof(string));
            newCol.Caption = GetColumnHeader(localisationPrefix + ".col" + data.Name, data);
            _tooltips.Add(Project.Localizer[localisationPrefix.Replace("Control", "ToolTip") + ".col" + data.Name, LocalizedGroup.GroupToolTip]);
        }

        private static string GetColumnHeader(string localisationKey, KReaBusinessLibrary.ConvertibleData.EnumDataType dataType, bool isPerLinearUnit = false)
        {
            string title = Project.Localizer[localisationKey, LocalizedGroup.GroupText];
            string unit = Project.ActiveProject.GetUnitLabel(dataType, isPerLinearUnit);
            // The caption is the title, a line break, then the unit in brackets, e.g.
            // "Force\r\n[kN]".
            return title + "\r\n[" + unit + "]";
        }

        /// <summary>
        /// Same as the other overload, but the data type and per-linear-unit flag come from a
        /// sample value instead of isPerLinearUnit defaulting to false.
        /// </summary>
        private static string GetColumnHeader(string localisationKey, KReaBusinessLibrary.ConvertibleData.ResultDataStruct dataSample)
        {
            string title = Project.Localizer[localisationKey, LocalizedGroup.GroupText];
            string unit = Project.ActiveProject.GetUnitLabel(dataSample.DataTypeName, dataSample.IsPerLinearUnitData);
            return title + "\r\n[" + unit + "]";
        }

        internal void ApplyTooltip(GridView gridView1)
        {
            foreach (GridColumn col in gridView1.Columns)
            {
                // Each grid column's position picks the tooltip kept at that index.
                col.ToolTip = _tooltips[gridView1.Columns.IndexOf(col)];
            }
        }
    }
}
