// Part of the stand-in for DevExpress (see DevExpress.csproj): the grid control (DevExpress.XtraGrid), a DataGridView
// in virtual mode that shows its main view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of its DataSource through its MainView (a GridView): one DataGridView column per visible
    /// column of the view, one row per row handle, plus the new-item row when the view has one. Values are asked
    /// from the view as the cells are drawn; edits go through the column's editor kind (text, check box, combo of
    /// the editor's items), are validated by the view's events and written back through the view.
    /// </summary>
    public partial class GridControl : DataGridView, ISupportInitialize
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        /// <summary>The handle of the new-item row.</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        private enum CellKind { Text, Check, Combo }

        private readonly ViewRepositoryCollection _views = new ViewRepositoryCollection();
        private readonly List<GridColumn> _shown = new List<GridColumn>();
        private readonly List<CellKind> _kinds = new List<CellKind>();
        /// <summary>
        /// A bare Control that is never added to the grid's controls, so no record navigator ever
        /// shows in this stub, unlike DevExpress, where turning on UseEmbeddedNavigator shows
        /// navigation buttons below the rows.
        /// </summary>
        private readonly Control _navigator = new Control();
        private BaseView _mainView;
        private object _dataSource;
        private ToolTipController _toolTipController;
        private int _initCount, _syncing, _userMove;
        private bool _dirty, _pushing, _rowsDeferred;
        private bool _hasPendingValue, _skipPush;
        private string _initialEditText;
        private Control _editingControl;
        private object _pendingValue;
        private int _editedRowHandle = InvalidRowHandle;

        public GridControl()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RowHeadersWidth = 24;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RepositoryItems = new RepositoryItemCollection();
            ShowOnlyPredefinedDetails = false;
        }

        // ------------------------------------------------------------------ views and data

        /// <summary>The views of the grid (the main view first in designers).</summary>
        public ViewRepositoryCollection ViewCollection { get { return _views; } }

        public ViewRepositoryCollection Views { get { return _views; } }

        /// <summary>The view the grid shows.</summary>
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                _mainView = value;
                if (value != null)
                {
                    if (!_views.Contains(value)) _views.Add(value);
                    value.GridControl = this;
                    var columnView = value as ColumnView;
                    if (columnView != null) columnView.DataSource = _dataSource;
                }
                Sync(true);
            }
        }

        /// <summary>The view that has the focus (the main view).</summary>
        public BaseView FocusedView { get { return _mainView; } set { if (value != null) MainView = value; } }

        /// <summary>The rows shown: a list of objects, a DataTable/DataView/DataSet or another list source.</summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                var columnView = _mainView as ColumnView;
                if (columnView != null) columnView.DataSource = value;
                else Sync(true);
            }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource()
        {
            if (_mainView != null) _mainView.RefreshData();
        }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>The record navigator of the grid (not shown).</summary>
        public Control EmbeddedNavigator { get { return _navigator; } }

        /// <summary>
        /// Only stored, never read: this stub shows no detail views at all, unlike DevExpress,
        /// where this flag limits master-detail rows to the detail views set up beforehand.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>The tooltip controller asked for this grid's tooltips.</summary>
        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                if (_toolTipController == value) return;
                if (_toolTipController != null) _toolTipController.Detach(this);
                _toolTipController = value;
                if (value != null) value.Attach(this);
            }
        }

        /// <summary>Raised for the keys pressed in the grid, before it handles them.</summary>
        public event KeyEventHandler ProcessGridKey;

        private GridView View { get { return _mainView as GridView; } }

        void ISupportInitialize.BeginInit() { _initCount++; }

        void ISupportInitialize.EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0 && _dirty) Sync(true);
        }

        // ------------------------------------------------------------------ showing the view

        internal void OnViewChanged(BaseView view, bool dataChanged)
        {
            if (view != _mainView) return;
            if (_pushing && IsHandleCreated)
            {
                if (!_rowsDeferred)
                {
                    _rowsDeferred = true;
                    BeginInvoke(new Action(() => { _rowsDeferred = false; Sync(true); }));
                }
                return;
            }
            Sync(dataChanged);
        }

        private void Sync(bool dataChanged)
        {
            if (_initCount > 0) { _dirty = true; return; }
            _dirty = false;
            _syncing++;
            try
            {
                SyncColumns();
                SyncRows();
                RestoreFocus();
            }
            finally { _syncing--; }
            Invalidate();
        }

        private CellKind KindOf(GridView view, GridColumn column)
        {
            // Only check edits and image combo boxes get their own cell kind. Any other repository
            // item, such as a date, spin or look-up editor, is shown and edited as plain text
            // converted to the column's type here. DevExpress instead opens that item's own editor
            // in the cell.
            if (column.ColumnEdit is RepositoryItemCheckEdit) return CellKind.Check;
            if (column.ColumnEdit is RepositoryItemImageComboBox) return CellKind.Combo;
            if (column.ColumnEdit == null)
            {
                Type type = view.GetColumnType(column);
                if (type == typeof(bool) || type == typeof(bool?)) return CellKind.Check;
            }
            return CellKind.Text;
        }

        private void SyncColumns()
        {
            GridView view = View;
            var wanted = view != null ? view.VisibleColumnList.ToList() : new List<GridColumn>();
            var kinds = wanted.Select(c => KindOf(view, c)).ToList();
            if (!wanted.SequenceEqual(_shown) || !kinds.SequenceEqual(_kinds) || Columns.Count != wanted.Count)
            {
                if (IsCurrentCellInEditMode) CancelEdit();
                CurrentCell = null;
                RowCount = 0;
                Columns.Clear();
                _shown.Clear();
                _kinds.Clear();
                for (int i = 0; i < wanted.Count; i++)
                {
                    DataGridViewColumn gridColumn;
                    switch (kinds[i])
                    {
                        case CellKind.Check:
                            gridColumn = new DataGridViewCheckBoxColumn { ThreeState = false };
                            break;
                        case CellKind.Combo:
                            // The column lists only the items' descriptions, in first-seen order
                            // with duplicates dropped, and draws no drop-down button. An image
                            // combo in DevExpress also shows each item's image from its image
                            // list.
                            var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                            foreach (ImageComboBoxItem item in ((RepositoryItemImageComboBox)wanted[i].ColumnEdit).Items)
                                if (!combo.Items.Contains(item.Description ?? string.Empty)) combo.Items.Add(item.Description ?? string.Empty);
                            gridColumn = combo;
                            break;
                        default:
                            gridColumn = new DataGridViewTextBoxColumn();
                            break;
                    }
                    gridColumn.ValueType = typeof(object);
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    Columns.Add(gridColumn);
                    _shown.Add(wanted[i]);
                    _kinds.Add(kinds[i]);
                }
            }
            if (view == null) return;

            RowHeadersVisible = view.OptionsView.ShowIndicator;
            ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
            AllowUserToResizeColumns = view.OptionsCustomization.AllowColumnResizing;
            AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving;
            MultiSelect = view.OptionsSelection.MultiSelect;
            SelectionMode = view.OptionsSelection.MultiSelect
                ? (view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect)
                : (view.FocusRectStyle == DrawFocusRectStyle.RowFocus || view.FocusRectStyle == DrawFocusRectStyle.RowFullFocus
                    ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect);
            // Mono refuses Fill while a column is frozen: the columns are frozen again below.
            foreach (DataGridViewColumn gridColumn in Columns) gridColumn.Frozen = false;
            AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            AutoSizeRowsMode = view.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            // Mono's cells draw no text in a row lower than the font's line: the row keeps at least that height.
            if (view.RowHeight > 0) RowTemplate.Height = Math.Max(view.RowHeight, Font.Height + 6);

            AppearanceObject header = view.Appearance.HeaderPanel;
            DataGridViewCellStyle headerStyle = ColumnHeadersDefaultCellStyle;
            headerStyle.WrapMode = header.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            headerStyle.Alignment = ToCellAlignment(header.TextOptions.HAlignment, header.TextOptions.VAlignment, DataGridViewContentAlignment.MiddleLeft);
            if (header.Options.UseFont) headerStyle.Font = header.Font;
            if (header.Options.UseBackColor) headerStyle.BackColor = header.BackColor;
            if (header.Options.UseForeColor) headerStyle.ForeColor = header.ForeColor;
            if (view.ColumnPanelRowHeight > 0 && view.OptionsView.ColumnHeaderAutoHeight != DefaultBoolean.True)
            {
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = view.ColumnPanelRowHeight;
            }
            else if (view.OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True)
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            AppearanceObject focused = view.Appearance.FocusedCell;
            if (focused.Options.UseBackColor) DefaultCellStyle.SelectionBackColor = focused.BackColor;

            bool anyFixed = false;
            for (int i = 0; i < _shown.Count; i++)
            {
                GridColumn column = _shown[i];
                DataGridViewColumn gridColumn = Columns[i];
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.GetTextCaption();
                gridColumn.ToolTipText = column.ToolTip;
                gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                if (AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) gridColumn.FillWeight = Math.Max(1, column.Width);
                else gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
                gridColumn.ReadOnly = _kinds[i] == CellKind.Check || !view.OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || view.IsColumnReadOnly(column);
                // Only a run of left-fixed columns starting at the first shown column freezes. A
                // left-fixed column after an unfixed one scrolls normally, and FixedStyle.Right
                // columns are never kept at the right edge here. In DevExpress, right-fixed
                // columns stay pinned to the grid's right side.
                gridColumn.Frozen = column.Fixed == FixedStyle.Left && (i == 0 || Columns[i - 1].Frozen);
                anyFixed |= gridColumn.Frozen;
                gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                AppearanceObject columnHeader = column.AppearanceHeader;
                DataGridViewCellStyle style = gridColumn.HeaderCell.Style;
                if (columnHeader.Options.UseTextOptions)
                {
                    style.Alignment = ToCellAlignment(columnHeader.TextOptions.HAlignment, columnHeader.TextOptions.VAlignment, headerStyle.Alignment);
                    style.WrapMode = columnHeader.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True
                        : columnHeader.TextOptions.WordWrap == WordWrap.NoWrap ? DataGridViewTriState.False : DataGridViewTriState.NotSet;
                }
                if (columnHeader.Options.UseFont) style.Font = columnHeader.Font;
            }
        }

        private void SyncRows()
        {
            GridView view = View;
            int count = view == null || Columns.Count == 0 ? 0 : view.DataRowCount + (view.ShowsNewItemRow ? 1 : 0);
            if (RowCount != count)
            {
                if (IsCurrentCellInEditMode) CancelEdit();
                if (count < RowCount) CurrentCell = null;
                RowCount = count;
            }
        }

        private void RestoreFocus()
        {
            GridView view = View;
            if (view == null) return;
            FocusCell(view, view.FocusedRowHandle, view.FocusedColumn);
        }

        /// <summary>
        /// Row handles are plain row indices here, with the new-item row placed after the last data
        /// row. The negative handles that DevExpress gives group rows therefore never map to a row,
        /// since this stub shows no grouping.
        /// </summary>
        private int RowIndexOf(GridView view, int rowHandle)
        {
            if (rowHandle == NewItemRowHandle) return view.ShowsNewItemRow ? view.DataRowCount : -1;
            return rowHandle >= 0 && rowHandle < view.DataRowCount ? rowHandle : -1;
        }

        /// <summary>
        /// Reverse of RowIndexOf: with 5 data rows and the new-item row shown, index 5 gives
        /// NewItemRowHandle and index 6 gives InvalidRowHandle. Every handle this returns is either
        /// a data-row index or one of the two constants, never a group-row handle as in DevExpress.
        /// </summary>
        private int HandleOf(int rowIndex)
        {
            GridView view = View;
            if (view == null || rowIndex < 0) return InvalidRowHandle;
            if (rowIndex < view.DataRowCount) return rowIndex;
            return view.ShowsNewItemRow && rowIndex == view.DataRowCount ? NewItemRowHandle : InvalidRowHandle;
        }

        private GridColumn ColumnOf(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < _shown.Count ? _shown[columnIndex] : null;
        }

        internal void FocusCell(ColumnView view, int rowHandle, GridColumn column)
        {
            if (view != _mainView || View == null) return;
            int row = RowIndexOf(View, rowHandle);
            int col = column != null ? _shown.IndexOf(column) : -1;
            if (col < 0) col = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
            if (row < 0 || col < 0 || col >= Columns.Count || row >= RowCount) return;
            if (CurrentCell != null && CurrentCell.RowIndex == row && CurrentCell.ColumnIndex == col) return;
            _syncing++;
            try { CurrentCell = this[col, row]; }
            catch (InvalidOperationException) { }
            finally { _syncing--; }
        }

        internal void InvalidateRowOf(ColumnView view, int rowHandle)
        {
            if (view != _mainView || View == null) return;
            int row = RowIndexOf(View, rowHandle);
            if (row >= 0 && row < RowCount) InvalidateRow(row);
        }

        // ------------------------------------------------------------------ cell values and looks

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            int handle = HandleOf(e.RowIndex);
            if (view == null || column == null) return;
            if (handle < 0) { e.Value = _kinds[e.ColumnIndex] == CellKind.Check ? false : null; return; }
            object value = view.GetRowCellValue(handle, column);
            switch (_kinds[e.ColumnIndex])
            {
                case CellKind.Check:
                    var check = column.ColumnEdit as RepositoryItemCheckEdit;
                    e.Value = check != null ? Equals(value, check.ValueChecked) || (value is bool && (bool)value && Equals(check.ValueChecked, true)) : value is bool && (bool)value;
                    break;
                default:
                    e.Value = view.GetDisplayText(column, view.GetDataSourceRowIndex(handle), value);
                    break;
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (view == null || column == null || e.RowIndex < 0) return;
            int handle = HandleOf(e.RowIndex);
            AppearanceObject appearance = view.GetCellAppearance(handle, column);
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
            HorzAlignment alignment = view.GetCellAlignment(handle, column, appearance);
            if (alignment == HorzAlignment.Default && _kinds[e.ColumnIndex] == CellKind.Text)
            {
                Type type = view.GetColumnType(column);
                Type underlying = Nullable.GetUnderlyingType(type) ?? type;
                if (underlying.IsPrimitive || underlying == typeof(decimal)) alignment = HorzAlignment.Far;
            }
            if (_kinds[e.ColumnIndex] == CellKind.Check && alignment == HorzAlignment.Default) alignment = HorzAlignment.Center;
            e.CellStyle.Alignment = ToCellAlignment(alignment, appearance.Options.UseTextOptions ? appearance.TextOptions.VAlignment : VertAlignment.Default, DataGridViewContentAlignment.MiddleLeft);
            if (appearance.Options.UseTextOptions && appearance.TextOptions.WordWrap == WordWrap.Wrap) e.CellStyle.WrapMode = DataGridViewTriState.True;
        }

        private static DataGridViewContentAlignment ToCellAlignment(HorzAlignment h, VertAlignment v, DataGridViewContentAlignment fallback)
        {
            int f = (int)fallback;
            int col = (f & 0x111) != 0 ? 0 : (f & 0x222) != 0 ? 1 : 2;
            int row = f < 16 ? 0 : f < 256 ? 1 : 2;
            if (h == HorzAlignment.Near) col = 0; else if (h == HorzAlignment.Center) col = 1; else if (h == HorzAlignment.Far) col = 2;
            if (v == VertAlignment.Top) row = 0; else if (v == VertAlignment.Center) row = 1; else if (v == VertAlignment.Bottom) row = 2;
            return (DataGridViewContentAlignment)(1 << (row * 4 + col));
        }

        // ------------------------------------------------------------------ editing

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (e.Cancel || view == null || column == null) return;
            if (_kinds[e.ColumnIndex] == CellKind.Check || !CanEdit(view, column)) e.Cancel = true;
            // The editor opens on the focused cell: the current cell placed by the grid itself (after rows were added or
            // columns hidden) becomes the focused column, which ValidatingEditor handlers read.
            else view.SetFocusedColumnFromControl(column);
            _hasPendingValue = false;
            _initialEditText = null;
        }

        private static bool CanEdit(GridView view, GridColumn column)
        {
            return view.OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && view.RaiseShowingEditor();
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            GridView view = View;
            if (_editingControl != null) _editingControl.TextChanged -= EditingControl_TextChanged;
            _editingControl = null;
            GridColumn column = CurrentCell != null ? ColumnOf(CurrentCell.ColumnIndex) : null;
            if (view == null || column == null) return;
            if (_kinds[CurrentCell.ColumnIndex] == CellKind.Text && e.Control is TextBox)
            {
                var textBox = (TextBox)e.Control;
                int handle = HandleOf(CurrentCell.RowIndex);
                object value = handle >= 0 ? view.GetRowCellValue(handle, column) : null;
                textBox.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                if (view.OptionsBehavior.AutoSelectAllInEditor) textBox.SelectAll();
            }
            _initialEditText = e.Control.Text;
            _editingControl = e.Control;
            _editingControl.TextChanged += EditingControl_TextChanged;
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            bool hadFocus = _editingControl != null && _editingControl.ContainsFocus;
            base.OnCellEndEdit(e);
            // The keyboard comes back to the grid when its editor closes (Mono leaves it on the hidden editor).
            if (hadFocus && CanFocus) BeginInvoke(new Action(() => { if (!IsCurrentCellInEditMode && CanFocus) Focus(); }));
        }

        private void EditingControl_TextChanged(object sender, EventArgs e)
        {
            GridView view = View;
            if (view == null || CurrentCell == null || !IsCurrentCellInEditMode) return;
            GridColumn column = ColumnOf(CurrentCell.ColumnIndex);
            if (column == null) return;
            object value;
            if (!TryGetEditedValue(view, column, _kinds[CurrentCell.ColumnIndex], ((Control)sender).Text, out value)) value = ((Control)sender).Text;
            view.RaiseCellValueChanging(HandleOf(CurrentCell.RowIndex), column, value);
        }

        /// <summary>Turns what the cell editor holds into a value of the column's type.</summary>
        private static bool TryGetEditedValue(GridView view, GridColumn column, CellKind kind, object edited, out object value)
        {
            switch (kind)
            {
                case CellKind.Check:
                    bool isChecked = edited is CheckState ? (CheckState)edited == CheckState.Checked : edited is bool && (bool)edited;
                    var check = column.ColumnEdit as RepositoryItemCheckEdit;
                    value = check != null ? (isChecked ? check.ValueChecked : check.ValueUnchecked) : isChecked;
                    return true;
                case CellKind.Combo:
                    string description = Convert.ToString(edited, CultureInfo.CurrentCulture);
                    foreach (ImageComboBoxItem item in ((RepositoryItemImageComboBox)column.ColumnEdit).Items)
                        if (string.Equals(item.Description ?? string.Empty, description, StringComparison.Ordinal)) { value = item.Value; return true; }
                    value = null;
                    return false;
                default:
                    return ColumnView.TryConvert(edited, view.GetColumnType(column), out value);
            }
        }

        /// <summary>
        /// Validates an edited value (ValidatingEditor, InvalidValueException) and tells what to do:
        /// true to post it, false with keepEditing telling whether the editor stays open.
        /// </summary>
        private bool ValidateEdit(GridView view, GridColumn column, CellKind kind, object edited, out object value, out bool keepEditing)
        {
            ExceptionMode mode = ExceptionMode.DisplayError;
            string errorText = "Invalid value";
            keepEditing = false;
            bool valid = TryGetEditedValue(view, column, kind, edited, out value);
            if (valid) valid = view.ValidateEditorValue(ref value, out mode, out errorText);
            else view.RaiseInvalidValue(ref mode, ref errorText);
            if (valid) return true;
            switch (mode)
            {
                case ExceptionMode.Ignore:
                    break;
                case ExceptionMode.NoAction:
                    keepEditing = true;
                    break;
                case ExceptionMode.ThrowException:
                    throw new FormatException(errorText);
                default:
                    keepEditing = MessageBox.Show(this, (string.IsNullOrEmpty(errorText) ? "Invalid value" : errorText) + Environment.NewLine + "Do you want to correct the value?",
                        "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;
                    break;
            }
            return false;
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (e.Cancel || view == null || column == null || !IsCurrentCellInEditMode) return;
            if (_initialEditText != null && string.Equals(Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture), _initialEditText, StringComparison.Ordinal))
            {
                _hasPendingValue = false;
                _skipPush = true;
                return;
            }
            object value;
            bool keepEditing;
            if (ValidateEdit(view, column, _kinds[e.ColumnIndex], e.FormattedValue, out value, out keepEditing))
            {
                _pendingValue = value;
                _hasPendingValue = true;
                _skipPush = false;
            }
            else if (keepEditing) e.Cancel = true;
            else
            {
                _hasPendingValue = false;
                _skipPush = true;
                CancelEdit();
            }
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            bool skip = _skipPush;
            _skipPush = false;
            if (view == null || column == null || skip) return;
            object value = e.Value;
            if (_hasPendingValue) value = _pendingValue;
            else if (!TryGetEditedValue(view, column, _kinds[e.ColumnIndex], e.Value, out value)) return;
            _hasPendingValue = false;
            PostValue(view, HandleOf(e.RowIndex), column, value);
        }

        /// <summary>Writes an edited value through the view (adding the row first on the new-item row).</summary>
        private void PostValue(GridView view, int handle, GridColumn column, object value)
        {
            _pushing = true;
            try
            {
                if (handle == NewItemRowHandle)
                {
                    view.AddNewRow();
                    handle = view.FocusedRowHandle;
                }
                if (handle < 0) return;
                view.SetRowCellValue(handle, column, value);
                _editedRowHandle = handle;
            }
            finally { _pushing = false; }
        }

        /// <summary>Check boxes are toggled here, without the DataGridView editor: CellValueChanging, validation, post.</summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.Button == MouseButtons.Left) ToggleCheck(e.RowIndex, e.ColumnIndex);
        }

        private void ToggleCheck(int rowIndex, int columnIndex)
        {
            GridView view = View;
            GridColumn column = ColumnOf(columnIndex);
            if (view == null || column == null || rowIndex < 0 || rowIndex >= RowCount || _kinds[columnIndex] != CellKind.Check || view.IsColumnReadOnly(column)) return;
            if (!CanEdit(view, column)) return;
            int handle = HandleOf(rowIndex);
            bool isChecked = rowIndex >= 0 && this[columnIndex, rowIndex].Value is bool && (bool)this[columnIndex, rowIndex].Value;
            object value;
            TryGetEditedValue(view, column, CellKind.Check, !isChecked, out value);
            view.RaiseCellValueChanging(handle, column, value);
            object validated;
            bool keepEditing;
            if (!ValidateEdit(view, column, CellKind.Check, !isChecked, out validated, out keepEditing)) return;
            PostValue(view, handle, column, validated);
            InvalidateCell(columnIndex, rowIndex);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        internal bool IsEditingView(ColumnView view) { return view == _mainView && IsCurrentCellInEditMode; }

        internal void ShowEditorOf(ColumnView view)
        {
            if (view != _mainView || CurrentCell == null) return;
            BeginEdit(true);
        }

        internal void HideEditorOf(ColumnView view, bool post)
        {
            if (view != _mainView || !IsCurrentCellInEditMode) return;
            if (post) EndEdit();
            else
            {
                CancelEdit();
                EndEdit();
            }
        }

        // ------------------------------------------------------------------ focus, selection, mouse and keys

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            GridView view = View;
            if (view == null || _syncing > 0 || CurrentCell == null) return;
            int handle = HandleOf(CurrentCell.RowIndex);
            if (handle == NewItemRowHandle && _userMove == 0 && view.FocusedRowHandle != NewItemRowHandle)
            {
                // The DataGridView puts its current cell on the first row by itself (the new-item row of an empty
                // grid): only the user focuses the new-item row.
                if (IsHandleCreated) BeginInvoke(new Action(() => { _syncing++; try { if (CurrentCell != null && HandleOf(CurrentCell.RowIndex) == NewItemRowHandle) CurrentCell = null; } catch (InvalidOperationException) { } finally { _syncing--; } }));
                return;
            }
            if (_editedRowHandle >= 0 && handle != _editedRowHandle)
            {
                int left = _editedRowHandle;
                if (!view.ValidateRowOnLeave(left))
                {
                    if (IsHandleCreated) BeginInvoke(new Action(() => FocusCell(view, left, view.FocusedColumn)));
                    return;
                }
                _editedRowHandle = InvalidRowHandle;
            }
            view.SetFocusedRowFromControl(handle);
            view.SetFocusedColumnFromControl(ColumnOf(CurrentCell.ColumnIndex));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && CurrentCell != null && !IsCurrentCellInEditMode && CurrentCell.ColumnIndex < _kinds.Count && _kinds[CurrentCell.ColumnIndex] == CellKind.Check)
            {
                ToggleCheck(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
                e.Handled = true;
                return;
            }
            // A character typed on a text cell opens its editor with that character (Mono's DataGridView drops it).
            if (!e.Handled && !char.IsControl(e.KeyChar) && CurrentCell != null && !IsCurrentCellInEditMode && CurrentCell.ColumnIndex < _kinds.Count
                && _kinds[CurrentCell.ColumnIndex] == CellKind.Text && EditMode != DataGridViewEditMode.EditProgrammatically && BeginEdit(false) && EditingControl is TextBox)
            {
                var textBox = (TextBox)EditingControl;
                textBox.Text = e.KeyChar.ToString();
                textBox.SelectionStart = textBox.Text.Length;
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        internal int[] GetSelectedRowHandles()
        {
            var rows = new SortedSet<int>();
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect || SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
                foreach (DataGridViewRow row in SelectedRows) rows.Add(row.Index);
            foreach (DataGridViewCell cell in SelectedCells) rows.Add(cell.RowIndex);
            var handles = rows.Select(HandleOf).Where(h => h >= 0).ToList();
            if (handles.Count == 0 && View != null && View.FocusedRowHandle >= 0) handles.Add(View.FocusedRowHandle);
            return handles.ToArray();
        }

        internal GridCell[] GetSelectedCells()
        {
            var cells = SelectedCells.Cast<DataGridViewCell>()
                .Where(c => HandleOf(c.RowIndex) >= 0 && ColumnOf(c.ColumnIndex) != null)
                .OrderBy(c => c.RowIndex).ThenBy(c => Columns[c.ColumnIndex].DisplayIndex)
                .Select(c => new GridCell(HandleOf(c.RowIndex), ColumnOf(c.ColumnIndex))).ToList();
            if (cells.Count == 0 && View != null && View.FocusedRowHandle >= 0 && View.FocusedColumn != null)
                cells.Add(new GridCell(View.FocusedRowHandle, View.FocusedColumn));
            return cells.ToArray();
        }

        internal void SelectRowOf(ColumnView view, int rowHandle)
        {
            if (view != _mainView || View == null) return;
            int row = RowIndexOf(View, rowHandle);
            if (row < 0 || row >= RowCount) return;
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect || SelectionMode == DataGridViewSelectionMode.RowHeaderSelect) Rows[row].Selected = true;
            else foreach (DataGridViewCell cell in Rows[row].Cells) cell.Selected = true;
        }

        internal void BestFitColumnsOf(ColumnView view)
        {
            if (view != _mainView) return;
            if (AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            for (int i = 0; i < _shown.Count; i++) _shown[i].SetWidthFromControl(Columns[i].Width);
        }

        internal Rectangle GetCellBounds(ColumnView view, int rowHandle, GridColumn column)
        {
            if (view != _mainView || View == null) return Rectangle.Empty;
            int row = RowIndexOf(View, rowHandle), col = _shown.IndexOf(column);
            return row < 0 || col < 0 ? Rectangle.Empty : GetCellDisplayRectangle(col, row, false);
        }

        internal GridHitInfo CalcHitInfo(ColumnView view, Point point)
        {
            var info = new GridHitInfo { HitPoint = point };
            if (view != _mainView) return info;
            HitTestInfo hit = HitTest(point.X, point.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = HandleOf(hit.RowIndex);
                    info.Column = ColumnOf(hit.ColumnIndex);
                    info.HitTest = IsCurrentCellInEditMode && CurrentCell != null && CurrentCell.RowIndex == hit.RowIndex && CurrentCell.ColumnIndex == hit.ColumnIndex
                        ? GridHitTest.RowEdit : GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = HandleOf(hit.RowIndex);
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = ColumnOf(hit.ColumnIndex);
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnButton;
                    break;
                default:
                    int firstRow = FirstDisplayedScrollingRowIndex;
                    for (int row = Math.Max(firstRow, 0); row >= 0 && row < RowCount; row++)
                    {
                        Rectangle bounds = GetRowDisplayRectangle(row, false);
                        if (bounds.IsEmpty) break;
                        if (point.Y >= bounds.Top && point.Y < bounds.Bottom)
                        {
                            info.RowHandle = HandleOf(row);
                            info.HitTest = GridHitTest.Row;
                            return info;
                        }
                    }
                    info.HitTest = RowCount > 0 && point.Y > ColumnHeadersHeight ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
            }
            return info;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && View != null)
            {
                HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
                {
                    try
                    {
                        if (!this[hit.ColumnIndex, hit.RowIndex].Selected) CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
                    }
                    catch (InvalidOperationException) { }
                }
            }
            // A click on the grid gives it the keyboard, as it does on Windows (Mono leaves the focus where it was).
            if (!ContainsFocus && CanFocus) Focus();
            _userMove++;
            try { base.OnMouseDown(e); }
            finally { _userMove--; }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            GridView view = View;
            if (e.Button == MouseButtons.Right && view != null)
                view.RaisePopupMenuShowing(CalcHitInfo(view, e.Location), e.Location);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_mainView != null) _mainView.RaiseClick(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (view == null || column == null || e.Button != MouseButtons.Left || !view.OptionsCustomization.AllowSort) return;
            // A left click always flips ascending to descending, and anything else (descending or
            // unsorted) becomes ascending. Holding Ctrl does not clear the column's sort here,
            // unlike DevExpress, where a Ctrl+click on the header removes sorting by that column.
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            view.BeginSort();
            try
            {
                // Without Shift, every other column's sort is cleared first, so the clicked column
                // becomes the only sort. With Shift, it is added to or changed within the existing
                // sort, matching the multi-column sorting of DevExpress.
                if ((ModifierKeys & Keys.Shift) == 0) view.ClearSorting();
                column.SortOrder = order;
            }
            finally { view.EndSort(); }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            GridColumn column = ColumnOf(e.Column.Index);
            if (_syncing == 0 && column != null && AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) column.SetWidthFromControl(e.Column.Width);
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            GridView view = View;
            GridColumn column = ColumnOf(e.Column.Index);
            if (_syncing > 0 || view == null || column == null || !IsHandleCreated) return;
            int displayIndex = e.Column.DisplayIndex;
            BeginInvoke(new Action(() => column.VisibleIndex = displayIndex));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Handlers run before any grid handling. Setting Handled stops the DataGridView from
            // moving or editing for that key, but ProcessDialogKey still handles Enter, Tab and
            // arrow keys first without raising this event. DevExpress raises ProcessGridKey for
            // those navigation keys too.
            ProcessGridKey?.Invoke(this, e);
            if (e.Handled) return;
            _userMove++;
            try { base.OnKeyDown(e); }
            finally { _userMove--; }
        }

        /// <summary>Enter posts the edit and stays on the cell, as the grid's editor does; other keys move as the user asks.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && IsCurrentCellInEditMode)
            {
                EndEdit();
                return true;
            }
            _userMove++;
            try { return base.ProcessDialogKey(keyData); }
            finally { _userMove--; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ToolTipController = null;
                _navigator.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The views of a grid: each view once (the designers add the main view again after setting it).</summary>
    public partial class ViewRepositoryCollection : List<BaseView>
    {
        public new void Add(BaseView view) { if (!Contains(view)) base.Add(view); }

        public new void AddRange(IEnumerable<BaseView> views) { foreach (BaseView view in views) Add(view); }
    }
}
