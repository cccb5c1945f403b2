/*
 * Turns result values into a display table: each column is added as a string column with a
 * localized two-line caption (title, then unit in brackets), and each add also records one tooltip
 * text in the same order. Rows are then filled by column name, either with a value's display text
 * or with a dash. ApplyTooltip matches tooltips to grid columns by position, so the grid must show
 * exactly the columns added here, in the same order.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Collections.Generic;
using System.Data;

namespace KRea.Gui;

internal class DataTableHelpers
{

  /// <summary>
  /// Table that receives the columns; it is given by the caller and filled in place.
  /// </summary>
  private readonly DataTable _dataTable;
  private readonly string _localisationPrefix;
  /// <summary>
  /// One entry per AddColumn call, kept in column order; ApplyTooltip reads it by column index.
  /// </summary>
  private readonly List<string> _tooltips;

  public DataTableHelpers(DataTable dataTable, string localisationPrefix)
  {
    _dataTable = dataTable;
    _localisationPrefix = localisationPrefix;
    _tooltips = new List<string>();
  }

  internal void FillEmptyData(DataRow row, ResultDataStruct data)
  {
    // A dash stands in for a missing value; the row's table must already have a column named after
    // the data, or the indexer throws.
    row[data.Name] = "-";
  }
  internal void AddDataToRow(DataRow row, ResultDataStruct data)
  {
    row[data.Name] = data.DisplayValue;
  }

  internal void AddColumn(string colTitle,
    EnumDataType dataType,
    bool isPerLinearUnit = false,
    bool localizeTitle = true)
  {
    var col = _dataTable.Columns.Add(colTitle, typeof(string));
    col.Caption = GetColumnHeader(colTitle, dataType, isPerLinearUnit, localizeTitle);
    // The tooltip key is the prefix with "Control" replaced by "ToolTip", so prefix
    // "ResultControl" and column "Fx" look up "ResultToolTip.colFx"; unlocalized titles reuse the
    // raw title.
    var l_tooltip = localizeTitle ? Project.Localizer[_localisationPrefix.Replace("Control", "ToolTip") + ".col" + colTitle, LocalizedGroup.ToolTip] : colTitle;
    _tooltips.Add(l_tooltip);

  }
  internal void AddColumn(ResultDataStruct data)
  {
    var col = _dataTable.Columns.Add(data.Name, typeof(string));
    col.Caption = GetColumnHeader((_localisationPrefix + ".col" + data.Name), data);
    _tooltips.Add(Project.Localizer[_localisationPrefix.Replace("Control", "ToolTip") + ".col" + data.Name, LocalizedGroup.ToolTip]);

  }

  private string GetColumnHeader(string titleCaption,
    EnumDataType dataType,
    bool isPerLinearUnit = false,
    bool localizeTitle = true)
  {
    var titre = localizeTitle ? Project.Localizer[_localisationPrefix + ".col" + titleCaption, LocalizedGroup.Resistance] : titleCaption;
    var unite = MainForm.ActiveProject.GetUnitLabel(dataType, isPerLinearUnit);
    // With title "Load" and unit label "kN" the caption is "Load", a line break, then "[kN]".
    return titre + "\r\n[" + unite + "]";
  }

  private static string GetColumnHeader(string localisationKey, ResultDataStruct dataSample)
  {
    var titre = Project.Localizer[localisationKey, LocalizedGroup.Resistance];
    // The unit type and per-length flag come from the sample value rather than from arguments.
    var unite = MainForm.ActiveProject.GetUnitLabel(dataSample.DataTypeName, dataSample.IsPerLinearUnitData);
    return titre + "\r\n[" + unite + "]";
  }

  internal void ApplyTooltip(GridView gridView1)
  {
    foreach (GridColumn col in gridView1.Columns)
    {
      // Looks up each column's position in the grid; a grid with more columns than recorded
      // tooltips makes this index go out of range.
      col.ToolTip = _tooltips[gridView1.Columns.IndexOf(col)];
    }

  }
}
