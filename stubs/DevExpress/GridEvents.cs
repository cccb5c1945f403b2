// Part of the stand-in for DevExpress (see DevExpress.csproj): the event arguments and small types of the grid views.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Holds the event arguments, delegates, enums and hit-test and layout classes that the stub
    /// grid views hand to their handlers; each argument class is a plain carrier whose constructor
    /// copies in the values, with setters left open only where a handler answers back (Value,
    /// DisplayText, Result, Handled, Valid, ErrorText, Allow, HighPriority, HorzAlignment).
    /// </summary>
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>A cell of a view: a row handle and a column.</summary>
    public partial class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }
    }

    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound cell.</summary>
    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }

        public int ListSourceRowIndex { get; private set; }

        /// <summary>The row object of the data source.</summary>
        public object Row { get; private set; }

        public object Value { get; set; }

        public bool IsGetData { get; private set; }

        public bool IsSetData { get { return !IsGetData; } }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }

        public int ListSourceRowIndex { get; private set; }

        public object Value { get; private set; }

        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Compares two rows for a column whose SortMode is Custom; Handled makes Result count.</summary>
    public partial class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, int listSourceRowIndex1, int listSourceRowIndex2, object rowObject1, object rowObject2,
            object value1, object value2, ColumnSortOrder sortOrder)
        {
            Column = column;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
            RowObject1 = rowObject1;
            RowObject2 = rowObject2;
            Value1 = value1;
            Value2 = value2;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }

        public int ListSourceRowIndex1 { get; private set; }

        public int ListSourceRowIndex2 { get; private set; }

        public object RowObject1 { get; private set; }

        public object RowObject2 { get; private set; }

        public object Value1 { get; private set; }

        public object Value2 { get; private set; }

        public ColumnSortOrder SortOrder { get; private set; }

        public int Result { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Lets a handler choose the horizontal alignment of a cell.</summary>
    public partial class RowCellAlignmentEventArgs : EventArgs
    {
        public RowCellAlignmentEventArgs(int rowHandle, GridColumn column, HorzAlignment horzAlignment)
        {
            RowHandle = rowHandle;
            Column = column;
            HorzAlignment = horzAlignment;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public HorzAlignment HorzAlignment { get; set; }
    }

    public delegate void RowCellAlignmentEventHandler(object sender, RowCellAlignmentEventArgs e);

    /// <summary>Checks a row before the focus leaves it; Valid = false keeps the focus on it.</summary>
    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
            Valid = true;
            ErrorText = "Invalid row";
        }

        public int RowHandle { get; private set; }

        public object Row { get; private set; }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>Says what to do with a row that failed ValidateRow.</summary>
    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText)
        {
            RowHandle = rowHandle;
            Row = row;
            ErrorText = errorText;
            ExceptionMode = ExceptionMode.DisplayError;
            WindowCaption = "Error";
        }

        public int RowHandle { get; private set; }

        public object Row { get; private set; }

        public string ErrorText { get; set; }

        public string WindowCaption { get; set; }

        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public enum NewItemRowPosition { None, Top, Bottom }

    public partial class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>Lets a handler change the looks of a whole row; HighPriority puts them above the columns' looks.</summary>
    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Lets a handler change the looks of one cell.</summary>
    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Raised on a right click in the view; Allow = false shows no menu.</summary>
    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no Menu or MenuType, unlike DevExpress, whose handlers can read the menu type
        /// and add items to e.Menu; here only HitInfo, Point and Allow reach a handler.
        /// </summary>
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point)
        {
            HitInfo = hitInfo;
            Point = point;
            Allow = true;
        }

        public GridHitInfo HitInfo { get; private set; }

        public Point Point { get; private set; }

        public bool Allow { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Lists fewer members than the DevExpress GridHitTest, which also names areas such as the
    /// group panel and the footers, so code testing for those areas cannot be written against this
    /// stub.
    /// </summary>
    public enum GridHitTest { None, ColumnButton, Column, ColumnFilterButton, ColumnPanel, RowIndicator, Row, RowCell, RowEdit, EmptyRow }

    /// <summary>What lies under a point of a grid view.</summary>
    public partial class GridHitInfo
    {
        public GridHitInfo()
        {
            HitTest = GridHitTest.None;
            RowHandle = GridControl.InvalidRowHandle;
        }

        public GridHitTest HitTest { get; internal set; }

        public int RowHandle { get; internal set; }

        public GridColumn Column { get; internal set; }

        public Point HitPoint { get; internal set; }

        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowEdit || HitTest == GridHitTest.RowIndicator; } }

        public bool InRowCell { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowEdit; } }

        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnFilterButton; } }
    }

    /// <summary>The place of a cell on the screen.</summary>
    public partial class GridCellInfo
    {
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Column = column;
            Bounds = bounds;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public Rectangle Bounds { get; private set; }
    }

    /// <summary>The layout of a grid view as it is shown by its grid control.</summary>
    public partial class GridViewInfo
    {
        public GridViewInfo(GridView view) { View = view; }

        public GridView View { get; private set; }

        /// <summary>The cell's bounds in the grid control (empty when the cell is not shown).</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            GridControl grid = View.GridControl;
            Rectangle bounds = grid != null ? grid.GetCellBounds(View, rowHandle, column) : Rectangle.Empty;
            // Never returns null, unlike DevExpress, whose GetGridCellInfo gives null for a cell
            // that is not visible; here a view with no grid control, or a cell whose bounds come
            // back empty, still yields a GridCellInfo whose Bounds is Rectangle.Empty, so a caller
            // must test the bounds rather than null.
            return new GridCellInfo(rowHandle, column, bounds);
        }
    }
}
