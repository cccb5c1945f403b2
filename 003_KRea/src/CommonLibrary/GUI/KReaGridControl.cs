/*
 * Extends the DevExpress grid with a fixed, locked-down setup for each GridView, per-column
 * localization, selection helpers, validation message handling and a right-click export assistant.
 * InitGrid configures each GridView and calls UpdateGrid, which shades read-only columns and
 * records the view in KreaGridView. Right-clicking a data cell opens AssistantExportForm. The
 * chosen export type leads to clipboard text built from the selected cells, an Excel XML file
 * written through ExportXL, or a PNG snapshot cropped to the selection. Exports work on
 * FocusedView and read its selected cells.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using KRea.Files;
using KRea.CommonLibrary.SingletonClasses;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KRea.Gui.Forms;
using KReaBusinessLibrary.Localization;
using Localizer = KReaBusinessLibrary.Localization.Localizer;
using DevExpress.Utils;
using WordWrap = DevExpress.Utils.WordWrap;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Imaging;
using System.Reflection;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary.Classes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace KRea.Gui.Common.Controls
{
  public class KReaGridControl : GridControl, ILocalizable, ICustomLocalization
  {
    /// <summary>
    /// Picks the cell separator in text exports: tab for xls, semicolon for csv.
    /// </summary>
    private enum EnumFormatExport
    {
      csv
    , xls
    };
    private GridView gridView1;
    public GridView KreaGridView;

    public bool IsLocalized { get; set; }
    /// <summary>
    /// When false, the export assistant is not shown, but the standard context menu is still
    /// suppressed.
    /// </summary>
    public bool IsPopupMenuActivated { get; set; }

    public KReaGridControl()
    {
      IsLocalized = true;
      IsPopupMenuActivated = true;
    }

    /// <summary>
    /// Call once per grid, because each call attaches the InvalidValueException and
    /// PopupMenuShowing handlers again. On each GridView it turns off grouping, sorting, filtering,
    /// column moving and column menus, and hooks the export menu only when canExportData is true.
    /// </summary>
    public void InitGrid(DrawFocusRectStyle rowFocus = DrawFocusRectStyle.RowFocus, bool editableView = false,bool canExportData=true, int columnPanelRowHeight = 35, HorzAlignment headerTextAlignment = HorzAlignment.Default)
    {
      GridView view;
      foreach (BaseView _view in Views)
      {
        view = _view as GridView;
        if (view != null)
        {
          view.OptionsView.ShowGroupPanel = false;
          view.FocusRectStyle = rowFocus;
          view.OptionsBehavior.Editable = editableView;
          view.OptionsMenu.EnableColumnMenu = false;
          view.OptionsCustomization.AllowColumnMoving = false;
          view.OptionsCustomization.AllowFilter = false;
          view.OptionsCustomization.AllowGroup = false;
          view.OptionsCustomization.AllowQuickHideColumns = false;
          view.OptionsCustomization.AllowSort = false;
          // Taller header row so that wrapped captions fit on two lines; a height of zero or less
          // lets the headers size themselves.
          if (columnPanelRowHeight > 0)
            view.ColumnPanelRowHeight = columnPanelRowHeight;
          else
            view.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
          view.Appearance.HeaderPanel.TextOptions.HAlignment = headerTextAlignment;
          view.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
          view.InvalidValueException += GridView_InvalidValueException;
          if(canExportData)
            view.PopupMenuShowing += GridView_PopupMenuShowing;
          UpdateGrid(view);
        }
      }
    }

    public void UpdateGrid(GridView view)
    {
      // Holds the last view set up, the one callers adjust afterwards.
      KreaGridView = view;
      // Read-only columns get a grey-blue cell background and editable ones have their cell
      // appearance reset. Calling this again after AllowEdit changes brings the colours back in
      // line.
      foreach (GridColumn column in view.Columns)
      {
        if (!column.OptionsColumn.AllowEdit)
          column.AppearanceCell.BackColor = ColorTranslator.FromHtml("#EBECEF");
        else
          column.AppearanceCell.Reset();
      }
    }

    public override string ToString()
    {
      return string.Format("{0}", Name);
    }

    /// <summary>
    /// Re-reads the rows of every grid view from the data source, repainting once.
    /// </summary>
    public void RefreshAllRows()
    {
      foreach (GridView view in Views.OfType<GridView>())
      {
        // The finally block unlocks the view even if RefreshData throws.
        view.BeginUpdate();
        try
        {
          view.RefreshData();
        }
        finally
        {
          view.EndUpdate();
        }
      }
    }

    /// <summary>
    /// Column captions and tooltips from "parent.Control.view.column" and "parent.ToolTip.view.column".
    /// </summary>
    public void CustomLocalize(ToolTipController toolTip, string parentCodeName, int toolTipMaxLength = KRea.CommonLibrary.Localization.TsLocalizer.DefaultToolTipWidth)
    {
      if (!IsLocalized)
        return;
      // Captions and tooltips set in the designer are replaced by the lookup result for each
      // column of each GridView; the boolean selects caption (false) or tooltip (true).
      foreach (GridView gv in Views.OfType<GridView>())
      {
        foreach (GridColumn gc in gv.Columns)
        {
          gc.Caption = Localizer.Instance.GetControlToolTipLocalizedString(gv.Name + "." + gc.Name, parentCodeName, false);
          gc.ToolTip = Localizer.Instance.GetControlToolTipLocalizedString(gv.Name + "." + gc.Name, parentCodeName, true);
        }
      }
    }

    /// <summary>
    /// Returns the first handle from GetSelectedRows, or -1 when nothing is selected;
    /// GetFirstSelectedRowObject turns -1 into null.
    /// </summary>
    public int GetFirstSelectedRowIndex(GridView view)
    {
      int[] selectedRows = view.GetSelectedRows();
      if (selectedRows != null && selectedRows.Length > 0)
        return selectedRows[0];
      else
        return -1;
    }

    public object GetFirstSelectedRowObject(GridView view)
    {
      int selectedRowIndex = GetFirstSelectedRowIndex(view);
      if (selectedRowIndex == -1)
        return null;
      else
        return view.GetRow(selectedRowIndex);
    }

    /// <summary>
    /// Translates each message in place through the Erreurs group, so the caller's list holds
    /// localized text afterwards. Any message marks the value invalid, with the messages joined by
    /// CRLF; a null or empty list marks it valid with no text.
    /// </summary>
    public void InitCellErrorsMessages(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e,List<string> messages)
    {
      if (messages != null)
      {
        for (int i = 0; i < messages.Count; i++)
        {
          messages[i]=Localizer.Instance[messages[i], LocalizedGroup.Erreurs];
        }
      }
      if (messages!=null && messages.Count > 0)
      {
        e.Valid = false;
        e.ErrorText = string.Join("\r\n", messages);
      }
      else
      {
        e.Valid = true;
        e.ErrorText = string.Empty;
      }
    }

    /// <summary>
    /// Sets the mode to Ignore in place of the default error display when an edited cell value is
    /// rejected.
    /// </summary>
    private void GridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
    {
      e.ExceptionMode = ExceptionMode.Ignore;
    }

    /// <summary>
    /// Reads the view's private fViewInfo field by reflection to get cell bounds. With row focus it
    /// returns an empty rectangle. Otherwise it spans from the top-left of the first selected cell
    /// to the bottom-right of the last: first at (10,20) and last ending at (110,80) give X=10,
    /// Y=20, Width=100, Height=60.
    /// </summary>
    private Rectangle GetRectangleSelectionGrid()
    {
      GridView adapterView = (GridView)FocusedView;
      Rectangle rect = new Rectangle();
      FieldInfo fi = typeof(GridView).GetField("fViewInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      GridViewInfo gridViewInfo = fi.GetValue(adapterView) as GridViewInfo;

      if (adapterView.FocusRectStyle != DrawFocusRectStyle.RowFocus)
      {
        GridCellInfo cellInfo;
        GridCell[] cells = adapterView.GetSelectedCells();
        if (cells != null && cells.Length > 0)
        {
          cellInfo = gridViewInfo.GetGridCellInfo(cells[cells.GetLowerBound(0)].RowHandle,
                     cells[cells.GetLowerBound(0)].Column);
          rect.X = cellInfo.Bounds.Left;
          rect.Y = cellInfo.Bounds.Top;
          cellInfo = gridViewInfo.GetGridCellInfo(cells[cells.GetUpperBound(0)].RowHandle,
                     cells[cells.GetUpperBound(0)].Column);
          rect.Width = cellInfo.Bounds.Right - rect.X;
          rect.Height = cellInfo.Bounds.Bottom - rect.Y;
        }
      }
      return rect;
    }

    private Rectangle GetRectangleGrid()
    {
      return new Rectangle(Left, Top, Width, Height);
    }

    /// <summary>
    /// Replaces the grid's context menu. On a data cell, when enabled, it opens the export
    /// assistant and runs the export chosen there. e.Allow is set to false whenever no exception is
    /// thrown, so the standard menu does not appear; exceptions go to ExceptionManager.
    /// </summary>
    public void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
     try
      {
        if (IsPopupMenuActivated && e.HitInfo.HitTest == GridHitTest.RowCell &&!(e.HitInfo.HitTest==GridHitTest.RowEdit))
        {
          using(AssistantExportForm assistantExportForm=new AssistantExportForm(Program.ActiveProject.AssistantsMenuProjet.AssistantExport,false,true,true,false,true))
          {
            if(assistantExportForm.ShowDialog()==DialogResult.OK)
            {
              // GetResults writes the dialog's choices back into the project's AssistantExport,
              // which the switch and the file paths below then read.
              assistantExportForm.GetResults(Program.ActiveProject.AssistantsMenuProjet.AssistantExport);
              switch(Program.ActiveProject.AssistantsMenuProjet.AssistantExport.SelectedExport)
              {
                case EnumTypeExport.CsvBuffer:
                  ExportDatasSelectionToClipboard(EnumFormatExport.csv,true);
                  break;
                case EnumTypeExport.ExcelBuffer:
                  ExportDatasSelectionToClipboard(EnumFormatExport.xls, true);
                  break;
                case EnumTypeExport.ExcelFile:
                  ExportAllToExcelFile(Program.ActiveProject.AssistantsMenuProjet.AssistantExport.ExcelFile, true, true, true);
                  break;
                case EnumTypeExport.ImgBuffer:
                  ExportImgSelectionToClipboard();
                  break;
                case EnumTypeExport.ImgFile:
                  ExportImgSelectionToFile(Program.ActiveProject.AssistantsMenuProjet.AssistantExport.ImgFile);
                  break;
              }
            }

          } 
        }
        e.Allow = false;
      }
      catch (Exception ex)
      {
        ExceptionManager.ManageException(ex,Logger.Level.ERROR);
      }
    }

    /// <summary>
    /// Asks before overwriting an existing file, and any answer but Yes stops without saving. After
    /// saving as PNG, the file is opened with its associated program; an IOException shows the
    /// localized file-open message.
    /// </summary>
    private void ExportImgSelectionToFile( string filePath)
    {
      Bitmap bt = GetImageFromSelection();

      DialogResult result = DialogResult.Yes;
      if (File.Exists(filePath))
        result = Tools.ShowMessageBox(Localizer.Instance["KReaGridControl.FileExport", LocalizedGroup.Messages], MessageBoxButtons.YesNo);

      try
      {
        if (result != DialogResult.Yes)
          return;
        bt.Save(filePath, ImageFormat.Png);
        Process.Start(filePath);
      }
      catch (IOException)
      {
        Tools.ShowMessageBox(Localizer.Instance["KReaGridControl.FileOpen", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
      }
      catch (Exception ex)
      {
        ExceptionManager.ManageException(ex, Logger.Level.ERROR);
      }
    }

    private void ExportImgSelectionToClipboard()
    {
      Bitmap bt = GetImageFromSelection();
      Clipboard.SetImage(bt);
    }

    /// <summary>
    /// Renders the whole control into a temporary bitmap and returns a copy cropped to the
    /// selection, or the full control when the selection rectangle is empty. The caller owns the
    /// returned bitmap.
    /// </summary>
    private Bitmap GetImageFromSelection()
    {     
      Rectangle wholeControl = DisplayRectangle;
      Rectangle selectionGrid = GetRectangleSelectionGrid();
      Bitmap bt = null;
      if (selectionGrid.IsEmpty)
        selectionGrid = wholeControl;

      using (Bitmap transitBmp = new Bitmap(wholeControl.Width, wholeControl.Height))
      {
        DrawToBitmap(transitBmp, wholeControl);
        bt = transitBmp.Clone(selectionGrid, PixelFormat.Undefined);
      }
      return bt;
    }

    /// <summary>
    /// Does nothing when there is no focused view or no selected cell, so on this path
    /// GetFormatStringFromSelection gets at least one cell.
    /// </summary>
    private void ExportDatasSelectionToClipboard(EnumFormatExport formatExport,bool withHeaderColumn = false)
    {
      if (FocusedView == null) return;
      GridView _view = (GridView)FocusedView;
      if (_view.GetSelectedCells() == null || _view.GetSelectedCells().Length == 0)
        return;

      String gridData = GetFormatStringFromSelection(formatExport,withHeaderColumn);
      Clipboard.SetText(gridData);
    }

    /// <summary>
    /// Selects every row of the focused view first, replacing the user's selection, and exports
    /// with tab separators.
    /// </summary>
    private void ExportAllDatasToClipboard(object sender, EventArgs e,bool withHeaderColumn = false)
    {
      if (FocusedView == null) return;
      GridView _view = (GridView)FocusedView;
      _view.SelectAll();
      string result = GetFormatStringFromSelection(EnumFormatExport.xls,withHeaderColumn);
      Clipboard.SetText(result, TextDataFormat.UnicodeText);
    }

    /// <summary>
    /// Copies every row, under the column captions, to the clipboard; each cell is written as
    /// <paramref name="cellFormat"/>: "\"{0}\"\t" (tab-separated, the default) or "\"{0}\";" (CSV).
    /// </summary>
    public void ExportAllToClipboard(string cellFormat = "\"{0}\"\t")
    {
      if (FocusedView == null) return;
      ((GridView)FocusedView).SelectAll();
      // Only the separator is taken from cellFormat: a format ending in ';' gives CSV and anything
      // else gives tab-separated text. The quoting is fixed.
      EnumFormatExport format = cellFormat.EndsWith(";") ? EnumFormatExport.csv : EnumFormatExport.xls;
      Clipboard.SetText(GetFormatStringFromSelection(format, true), TextDataFormat.UnicodeText);
    }

    /// <summary>
    /// Walks the selected cells in order and starts a new line whenever the row handle changes.
    /// Each cell is quoted and followed by the separator, and the trailing separator is removed
    /// before CRLF. With tabs and cells A,B on two rows this gives "a0"\t"b0"\r\n"a1"\t"b1"\r\n.
    /// The header line uses the captions of the first row's visible columns.
    /// </summary>
    private String GetFormatStringFromSelection(EnumFormatExport formatExport, bool withHeaderColumn=false)
    {
      GridView _view = (GridView)FocusedView;
      GridCell[] cells = _view.GetSelectedCells();
      System.Text.StringBuilder resultatExport = new System.Text.StringBuilder();

      int rowHandle = 0;
      // header columns
      if (withHeaderColumn && _view.OptionsView.ShowColumnHeaders)
      {
        rowHandle = cells[0].RowHandle;
        foreach (GridCell cell in cells)
        {
          if (rowHandle == cell.RowHandle)
          {
            if (cell.Column.Visible)
              resultatExport.Append(string.Format("\"{0}\"{1}", cell.Column.GetTextCaption(), formatExport == EnumFormatExport.xls ? "\t" : ";"));
            rowHandle = cell.RowHandle;
          }
          else
          {
            break;
          }
        }
        // Drops the last separator of the header line.
        resultatExport.Remove(resultatExport.Length - 1, 1);
        resultatExport.Append("\r\n");
      }

      // data
      rowHandle = cells[0].RowHandle;
      foreach (GridCell cell in cells)
      {
        if (cell.RowHandle == rowHandle)
        {
          if(cell.Column.Visible)
            resultatExport.Append(string.Format("\"{0}\"{1}", _view.GetRowCellValue(cell.RowHandle, cell.Column),formatExport == EnumFormatExport.xls ? "\t" : ";"));
        }
        else
        {
          resultatExport.Remove(resultatExport.Length - 1, 1);
          resultatExport.Append(string.Format("\r\n\"{0}\"{1}", _view.GetRowCellValue(cell.RowHandle, cell.Column),formatExport == EnumFormatExport.xls ? "\t" : ";"));
          rowHandle = cell.RowHandle;
        }
      }
      resultatExport.Remove(resultatExport.Length - 1, 1);
      resultatExport.Append("\r\n");

      return resultatExport.ToString();
    }

    /// <summary>
    /// Builds a DataTable of the selected cells' display text and confirms before overwriting an
    /// existing file. It then writes ExportXL's XML for a DataSet holding a copy of that table and
    /// opens the file. Visible columns with a tooltip are passed keyed by ColumnHandle, and
    /// withHeader adds the project lines from GetHeaderExcelFile.
    /// </summary>
    private void ExportAllToExcelFile(string filePath, bool withHeader = false,bool withHeaderColumn = false,bool withToolTips=false)
    {
      Parameters header = new Parameters();
      DataSet dsTable = new DataSet();
      DialogResult result = DialogResult.Yes;
      Dictionary<int, string> ToolTipsColumns = new Dictionary<int, string>();
      if (FocusedView == null) return;
      DataTable dt = GetDataTableFromDataSource();
      if (dt == null || dt.Rows.Count == 0)
        return;
      if (File.Exists(filePath))
        result = Tools.ShowMessageBox(Localizer.Instance["KReaGridControl.FileExport", LocalizedGroup.Messages], MessageBoxButtons.YesNo);

      try
      {
        if (result != DialogResult.Yes)
          return;

        dsTable.Tables.Add(dt.Copy());

        foreach(GridColumn col in ((GridView)FocusedView).Columns)
        {
          if (!col.Visible)
          {
            if (dt.Columns.Contains(col.Name))
              dt.Columns.Remove(col.Name);
          }
          else
          {
            if (!string.IsNullOrEmpty(col.ToolTip))
              ToolTipsColumns.Add(col.ColumnHandle, col.ToolTip);
          }
        }

        if (withHeader)
          header = GetHeaderExcelFile(dsTable.Tables[0].Columns.Count);

        StreamWriter fichierSortie;
        XmlDocument hardCopyXML;
        fichierSortie = new StreamWriter(filePath, false, System.Text.Encoding.UTF8);
        hardCopyXML = new XmlDocument();
        // With no XmlResolver, external references in the generated XML are not fetched while
        // parsing.
        hardCopyXML.XmlResolver = null;
        hardCopyXML.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?> " + ExportXL.ExportDataSet(dsTable, header, withHeaderColumn,"Excel_Extract.xsl", ToolTipsColumns));
        fichierSortie.WriteLine(hardCopyXML.InnerXml);
        fichierSortie.Close();

        Process.Start(filePath);
      }
      catch (IOException)
      {
        Tools.ShowMessageBox(Localizer.Instance["KReaGridControl.FileOpen", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
      }
      catch (Exception ex)
      {
        ExceptionManager.ManageException(ex,Logger.Level.ERROR);
      }
    }

    /// <summary>
    /// Columns are named after the columns of the first selected row. When headers are shown, the
    /// first DataRow holds the captions; then each row handle gets one DataRow of display text.
    /// Returns null when nothing is selected.
    /// </summary>
    private DataTable GetDataTableFromDataSource()
    {
      GridView view = (GridView)FocusedView;
      GridCell[] cells = view.GetSelectedCells();
      if (cells.Length == 0) return null;
      int rowHandle = cells[0].RowHandle;
      DataTable result = new DataTable();
      DataRow dr;

      foreach (GridCell cell in cells)
      {
        if (cell.RowHandle != rowHandle)
        {
          break;
        }
        result.Columns.Add(cell.Column.Name);
      }

      if (view.OptionsView.ShowColumnHeaders)
      {
        dr = result.Rows.Add();
        foreach (GridCell cell in cells)
        {
          if (cell.RowHandle == rowHandle)
          {
            dr[cell.Column.Name] = cell.Column.Caption;
          }
        }
      }

      // Add the first row
      dr = result.Rows.Add();
      rowHandle = cells[0].RowHandle;
      foreach (GridCell cell in cells)
      {
        if (cell.RowHandle != rowHandle)
        {
          // Add more rows
          dr = result.Rows.Add();
          rowHandle = cell.RowHandle;
        }
        dr[cell.Column.Name] = view.GetRowCellDisplayText(cell.RowHandle, cell.Column);
      }
      return result;
    }

    /// <summary>
    /// Four lines for the top of the sheet: localized labels followed by today's short date, the
    /// project file path, TitreProjet and NumeroAffaire.
    /// </summary>
    private Parameters GetHeaderExcelFile(int nbColumn)
    {
      Parameters p = new Parameters();
      p.Add(string.Format("{0} {1}", Localizer.Instance["KReaGridControl.HeaderXL01",LocalizedGroup.Messages], DateTime.Now.ToShortDateString()), 1, 1, EnumXLStyle.Header, nbColumn - 1);
      p.Add(string.Format("{0} {1}", Localizer.Instance["KReaGridControl.HeaderXL02", LocalizedGroup.Messages], Project.ActiveProject.ProjectFilePath), 2, 1, EnumXLStyle.Header, nbColumn - 1);
      p.Add(string.Format("{0} {1}", Localizer.Instance["KReaGridControl.HeaderXL03", LocalizedGroup.Messages], Project.ActiveProject.ProjectOptions.TitreProjet), 3, 1, EnumXLStyle.Header, nbColumn - 1);
      p.Add(string.Format("{0} {1}", Localizer.Instance["KReaGridControl.HeaderXL04", LocalizedGroup.Messages], Project.ActiveProject.ProjectOptions.NumeroAffaire), 4, 1, EnumXLStyle.Header, nbColumn - 1);
      return p;
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this;
      this.gridView1.Name = "gridView1";
      // 
      // KReaGridControl
      // 
      this.MainView = this.gridView1;
      this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
