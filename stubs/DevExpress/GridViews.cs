// Part of the stand-in for DevExpress (see DevExpress.csproj): the grid views (DevExpress.XtraGrid.Views.Base / .Grid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of a grid control: a component that holds the data logic and the looks, shown by the GridControl
    /// whose MainView it is.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _lockCount;
        private bool _layoutDirty, _dataDirty;

        public string Name { get; set; } = string.Empty;

        /// <summary>The grid control that shows this view.</summary>
        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        public BorderStyles BorderStyle { get; set; }

        public string ViewCaption { get; set; } = string.Empty;

        public int DetailHeight { get; set; } = 350;

        /// <summary>True while the view is being disposed.</summary>
        public bool IsDisposing { get; private set; }

        /// <summary>True between BeginUpdate/BeginInit and the matching end.</summary>
        internal bool IsLocked { get { return _lockCount > 0; } }

        public event EventHandler Click;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }

        public virtual void BeginUpdate() { _lockCount++; }

        /// <summary>Ends a BeginUpdate; the last one applies what changed meanwhile.</summary>
        public virtual void EndUpdate()
        {
            if (_lockCount > 0) _lockCount--;
            if (_lockCount > 0) return;
            if (_dataDirty) { _dataDirty = false; _layoutDirty = false; RefreshData(); }
            else if (_layoutDirty) { _layoutDirty = false; LayoutChanged(); }
        }

        public void BeginInit() { BeginUpdate(); }

        public void EndInit() { EndUpdate(); }

        /// <summary>Reads the data source again and redraws.</summary>
        public virtual void RefreshData()
        {
            if (IsLocked) { _dataDirty = true; return; }
            if (_gridControl != null) _gridControl.OnViewChanged(this, true);
        }

        /// <summary>Redraws after a change of columns or options.</summary>
        public virtual void LayoutChanged()
        {
            if (IsLocked) { _layoutDirty = true; return; }
            if (_gridControl != null) _gridControl.OnViewChanged(this, false);
        }

        internal void MarkDataDirty() { _dataDirty = true; }

        protected override void Dispose(bool disposing)
        {
            IsDisposing = true;
            try { base.Dispose(disposing); }
            finally { IsDisposing = false; }
        }
    }

    /// <summary>The condition rows must meet to be shown (one condition per column, all must hold).</summary>
    public partial class ViewFilter
    {
        private readonly ColumnView _view;
        private readonly List<KeyValuePair<GridColumn, ColumnFilterInfo>> _conditions = new List<KeyValuePair<GridColumn, ColumnFilterInfo>>();

        internal ViewFilter(ColumnView view) { _view = view; }

        public int Count { get { return _conditions.Count; } }

        public bool IsEmpty { get { return _conditions.Count == 0; } }

        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            if (column == null || filter == null) return;
            _conditions.RemoveAll(c => c.Key == column);
            _conditions.Add(new KeyValuePair<GridColumn, ColumnFilterInfo>(column, filter));
            _view.RefreshData();
        }

        public void Clear()
        {
            if (_conditions.Count == 0) return;
            _conditions.Clear();
            _view.RefreshData();
        }

        internal bool Fits(int listSourceRowIndex)
        {
            foreach (var condition in _conditions)
                if (!condition.Value.Fits(_view.GetListSourceCellValue(listSourceRowIndex, condition.Key))) return false;
            return true;
        }
    }

    /// <summary>
    /// A view made of columns over the rows of a data source (a list of objects, a DataTable/DataView, any
    /// IListSource). Row handles number the rows as shown (after filter and sort); values are read and written
    /// through the columns' field names, or through CustomUnboundColumnData for unbound columns.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        private object _dataSource;
        private IList _list;
        private IBindingList _bindingList;
        private readonly List<int> _rows = new List<int>();
        private readonly List<GridColumn> _visibleColumns = new List<GridColumn>();
        private readonly List<GridColumn> _sortColumns = new List<GridColumn>();
        private readonly Dictionary<object, Dictionary<GridColumn, object>> _unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn _focusedColumn;
        private int _ownChange, _sortLock;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; private set; }

        /// <summary>The shown columns, in their order.</summary>
        public ReadOnlyCollection<GridColumn> VisibleColumns { get { return _visibleColumns.AsReadOnly(); } }

        internal List<GridColumn> VisibleColumnList { get { return _visibleColumns; } }

        public ViewFilter ActiveFilter { get; private set; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler FocusedColumnChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CancelEventHandler ShowingEditor;

        // ------------------------------------------------------------------ data source

        /// <summary>The data source the view shows (set by its grid control).</summary>
        internal object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _unboundValues.Clear();
                RefreshData();
                // As OptionsBehavior.AutoPopulateColumns does: a view without columns shows every field of its source.
                if (Columns.Count == 0) PopulateColumns();
            }
        }

        /// <summary>Adds a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Type itemType = GetItemType();
            PropertyDescriptorCollection fields = _list is ITypedList typed ? typed.GetItemProperties(null)
                : itemType != null ? TypeDescriptor.GetProperties(itemType) : null;
            if (fields == null) return;
            foreach (PropertyDescriptor field in fields)
            {
                GridColumn column = Columns.AddField(field.Name);
                column.Caption = field.DisplayName;
                column.Visible = true;
            }
        }

        /// <summary>The list behind the data source.</summary>
        internal IList DataList { get { return _list; } }

        private static IList ResolveList(object source)
        {
            if (source == null) return null;
            var listSource = source as IListSource;
            if (listSource != null)
            {
                var dataSet = source as DataSet;
                if (dataSet != null) return dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : null;
                return listSource.GetList();
            }
            var list = source as IList;
            if (list != null) return list;
            var enumerable = source as IEnumerable;
            return enumerable != null ? new ArrayList(enumerable.Cast<object>().ToArray()) : null;
        }

        private void AttachList(IList list)
        {
            var bindingList = list as IBindingList;
            if (bindingList == _bindingList) { _list = list; return; }
            if (_bindingList != null) _bindingList.ListChanged -= BindingList_ListChanged;
            _list = list;
            _bindingList = bindingList;
            if (_bindingList != null) _bindingList.ListChanged += BindingList_ListChanged;
        }

        private void BindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_ownChange > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (GridControl != null) GridControl.Invalidate();
                return;
            }
            RefreshData();
        }

        /// <summary>Reads the data source again: rows, filter and sort.</summary>
        public override void RefreshData()
        {
            if (IsLocked) { MarkDataDirty(); return; }
            AttachList(ResolveList(_dataSource));
            BuildRows();
            base.RefreshData();
        }

        private void BuildRows()
        {
            int previous = _focusedRowHandle;
            object focusedRow = previous >= 0 && previous < _rows.Count && _list != null && _rows[previous] < _list.Count ? _list[_rows[previous]] : null;
            _rows.Clear();
            if (_list != null)
            {
                for (int i = 0; i < _list.Count; i++)
                    if (ActiveFilter.IsEmpty || ActiveFilter.Fits(i)) _rows.Add(i);
                if (_sortColumns.Count > 0) SortRows();
            }
            int handle = _rows.Count == 0 ? GridControl.InvalidRowHandle
                : previous == GridControl.NewItemRowHandle ? previous
                : focusedRow != null && _list.IndexOf(focusedRow) >= 0 && _rows.Contains(_list.IndexOf(focusedRow)) ? _rows.IndexOf(_list.IndexOf(focusedRow))
                : Math.Max(0, Math.Min(previous, _rows.Count - 1));
            if (handle != previous)
            {
                _focusedRowHandle = handle;
                OnFocusedRowChanged(previous, handle);
            }
        }

        private void SortRows()
        {
            var keys = _rows.ToArray();
            var comparison = new Comparison<int>((a, b) =>
            {
                foreach (GridColumn column in _sortColumns)
                {
                    int result = CompareRows(column, a, b);
                    if (result != 0) return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
                }
                return a.CompareTo(b);
            });
            Array.Sort(keys, comparison);
            _rows.Clear();
            _rows.AddRange(keys);
        }

        private int CompareRows(GridColumn column, int a, int b)
        {
            object v1 = GetListSourceCellValue(a, column), v2 = GetListSourceCellValue(b, column);
            if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var args = new CustomColumnSortEventArgs(column, a, b, _list[a], _list[b], v1, v2, column.SortOrder);
                CustomColumnSort(this, args);
                if (args.Handled) return column.SortOrder == ColumnSortOrder.Descending ? -args.Result : args.Result;
            }
            if (column.SortMode == ColumnSortMode.DisplayText)
                return string.Compare(GetDisplayText(column, a, v1), GetDisplayText(column, b, v2), StringComparison.CurrentCulture);
            return CompareValues(v1, v2);
        }

        private static int CompareValues(object v1, object v2)
        {
            bool null1 = v1 == null || v1 is DBNull, null2 = v2 == null || v2 is DBNull;
            if (null1 || null2) return null1 == null2 ? 0 : null1 ? -1 : 1;
            if (v1.GetType() == v2.GetType() && v1 is IComparable) return ((IComparable)v1).CompareTo(v2);
            try { return Convert.ToDouble(v1, CultureInfo.CurrentCulture).CompareTo(Convert.ToDouble(v2, CultureInfo.CurrentCulture)); }
            catch (Exception) { return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture); }
        }

        public void BeginSort() { _sortLock++; BeginUpdate(); }

        public void EndSort()
        {
            if (_sortLock > 0) _sortLock--;
            MarkDataDirty();
            EndUpdate();
        }

        public void ClearSorting()
        {
            foreach (GridColumn column in _sortColumns.ToArray()) column.SortOrder = ColumnSortOrder.None;
            _sortColumns.Clear();
            RefreshData();
        }

        internal void OnSortChanged()
        {
            _sortColumns.RemoveAll(c => c.SortOrder == ColumnSortOrder.None || c.View != this);
            foreach (GridColumn column in Columns)
                if (column.SortOrder != ColumnSortOrder.None && !_sortColumns.Contains(column)) _sortColumns.Add(column);
            RefreshData();
        }

        // ------------------------------------------------------------------ columns

        internal void OnColumnAdded(GridColumn column)
        {
            if (column.PendingVisibleIndex >= 0) SetVisibleIndex(column, column.PendingVisibleIndex);
            if (column.SortOrder != ColumnSortOrder.None) OnSortChanged();
            LayoutChanged();
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            _visibleColumns.Remove(column);
            _sortColumns.Remove(column);
            if (_focusedColumn == column) _focusedColumn = null;
            LayoutChanged();
        }

        internal void OnColumnChanged(GridColumn column, bool dataChanged)
        {
            if (dataChanged) RefreshData();
            else LayoutChanged();
        }

        /// <summary>Moves a column among the shown ones (a negative index hides it).</summary>
        internal void SetVisibleIndex(GridColumn column, int index)
        {
            int current = _visibleColumns.IndexOf(column);
            if (index < 0)
            {
                if (current < 0) return;
                _visibleColumns.RemoveAt(current);
            }
            else
            {
                if (current >= 0) _visibleColumns.RemoveAt(current);
                _visibleColumns.Insert(Math.Min(index, _visibleColumns.Count), column);
            }
            LayoutChanged();
        }

        // ------------------------------------------------------------------ rows and values

        /// <summary>The number of data rows shown.</summary>
        public int DataRowCount { get { return _rows.Count; } }

        /// <summary>
        /// This stub builds no group rows, so RowCount always equals DataRowCount. In the library,
        /// RowCount also counts group rows when the view is grouped.
        /// </summary>
        public int RowCount { get { return _rows.Count; } }

        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < _rows.Count; }

        /// <summary>The index in the data source of a row, -1 if there is none.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? _rows[rowHandle] : -1;
        }

        /// <summary>The handle of the row at an index of the data source.</summary>
        public int GetRowHandle(int dataSourceRowIndex)
        {
            int handle = _rows.IndexOf(dataSourceRowIndex);
            return handle >= 0 ? handle : GridControl.InvalidRowHandle;
        }

        /// <summary>The row object (a DataRowView for tables), null for no row.</summary>
        public object GetRow(int rowHandle)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            return index >= 0 && index < _list.Count ? _list[index] : null;
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            return index < 0 || column == null ? null : GetListSourceCellValue(index, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            if (column != null) return GetRowCellValue(rowHandle, column);
            object row = GetRow(rowHandle);
            return row == null ? null : GetFieldValue(row, fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0 || column == null) return string.Empty;
            return GetDisplayText(column, index, GetListSourceCellValue(index, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            if (column != null) return GetRowCellDisplayText(rowHandle, column);
            object value = GetRowCellValue(rowHandle, fieldName);
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0 || column == null) return;
            object old = GetListSourceCellValue(index, column);
            if (!SetListSourceCellValue(index, column, value)) return;
            object now = GetListSourceCellValue(index, column);
            if (Equals(old, now) && Equals(old, value)) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (GridControl != null) GridControl.InvalidateRowOf(this, rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns[fieldName];
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            object row = GetRow(rowHandle);
            if (row != null && SetFieldValue(row, fieldName, value) && GridControl != null) GridControl.InvalidateRowOf(this, rowHandle);
        }

        internal object GetListSourceCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (_list == null || listSourceRowIndex < 0 || listSourceRowIndex >= _list.Count) return null;
            object row = _list[listSourceRowIndex];
            if (!column.IsUnbound) return GetFieldValue(row, column.FieldName);
            object cached = null;
            Dictionary<GridColumn, object> values;
            if (row != null && _unboundValues.TryGetValue(row, out values)) values.TryGetValue(column, out cached);
            if (CustomUnboundColumnData == null) return cached;
            var args = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, cached, true);
            CustomUnboundColumnData(this, args);
            return args.Value;
        }

        /// <summary>Writes a value into a row (false when it cannot be written or converted).</summary>
        private bool SetListSourceCellValue(int listSourceRowIndex, GridColumn column, object value)
        {
            object row = _list[listSourceRowIndex];
            if (!column.IsUnbound) return SetFieldValue(row, column.FieldName, value);
            object converted;
            if (!TryConvert(value, column.UnboundValueType, out converted)) converted = value;
            if (row != null)
            {
                Dictionary<GridColumn, object> values;
                if (!_unboundValues.TryGetValue(row, out values)) _unboundValues[row] = values = new Dictionary<GridColumn, object>();
                values[column] = converted;
            }
            CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listSourceRowIndex, row, converted, false));
            return true;
        }

        private static PropertyDescriptor FindProperty(ref object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            string[] parts = fieldName.Split('.');
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property != null || parts.Length == 1) return property;
            for (int i = 0; i < parts.Length - 1 && row != null; i++)
            {
                PropertyDescriptor step = TypeDescriptor.GetProperties(row).Find(parts[i], false);
                row = step != null ? step.GetValue(row) : null;
            }
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(parts[parts.Length - 1], false);
        }

        private static object GetFieldValue(object row, string fieldName)
        {
            PropertyDescriptor property = FindProperty(ref row, fieldName);
            if (property == null) return null;
            object value = property.GetValue(row);
            return value is DBNull ? null : value;
        }

        private bool SetFieldValue(object row, string fieldName, object value)
        {
            PropertyDescriptor property = FindProperty(ref row, fieldName);
            if (property == null || property.IsReadOnly) return false;
            object converted;
            if (!TryConvert(value, property.PropertyType, out converted)) return false;
            if (converted == null && row is DataRowView) converted = DBNull.Value;
            _ownChange++;
            try { property.SetValue(row, converted); }
            finally { _ownChange--; }
            return true;
        }

        /// <summary>Converts a value (often the text typed in a cell) to a type, with the current culture.</summary>
        internal static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (type == null || type == typeof(object)) return true;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
            {
                result = target.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(target) : null;
                return true;
            }
            if (target.IsInstanceOfType(value)) return true;
            try
            {
                string text = value as string;
                if (text != null)
                {
                    if (text.Trim().Length == 0 && (!target.IsValueType || Nullable.GetUnderlyingType(type) != null)) { result = null; return true; }
                    if (target.IsEnum) { result = Enum.Parse(target, text.Trim(), true); return true; }
                    if (target == typeof(double) || target == typeof(float) || target == typeof(decimal))
                    {
                        double d;
                        string normalized = text.Trim();
                        if (!double.TryParse(normalized, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d)
                            && !double.TryParse(normalized.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
                        result = Convert.ChangeType(d, target, CultureInfo.CurrentCulture);
                        return true;
                    }
                    TypeConverter converter = TypeDescriptor.GetConverter(target);
                    if (converter.CanConvertFrom(typeof(string))) { result = converter.ConvertFromString(null, CultureInfo.CurrentCulture, text.Trim()); return true; }
                }
                if (target.IsEnum) { result = Enum.ToObject(target, value); return true; }
                if (target == typeof(string)) { result = Convert.ToString(value, CultureInfo.CurrentCulture); return true; }
                result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception)
            {
                result = null;
                return false;
            }
        }

        /// <summary>The type of a column's values.</summary>
        internal Type GetColumnType(GridColumn column)
        {
            if (column.IsUnbound) return column.UnboundValueType;
            object row = _list != null && _list.Count > 0 ? _list[0] : null;
            PropertyDescriptor property = null;
            if (row != null) property = FindProperty(ref row, column.FieldName);
            else
            {
                var typed = _list as ITypedList;
                if (typed != null) property = typed.GetItemProperties(null).Find(column.FieldName, false);
                else
                {
                    Type itemType = GetItemType();
                    if (itemType != null) property = TypeDescriptor.GetProperties(itemType).Find(column.FieldName, false);
                }
            }
            return property != null ? property.PropertyType : typeof(object);
        }

        internal Type GetItemType()
        {
            if (_list == null) return null;
            foreach (Type type in _list.GetType().GetInterfaces())
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>)) return type.GetGenericArguments()[0];
            return _list.Count > 0 && _list[0] != null ? _list[0].GetType() : null;
        }

        internal bool IsColumnReadOnly(GridColumn column)
        {
            if (column.IsUnbound) return false;
            object row = _list != null && _list.Count > 0 ? _list[0] : null;
            if (row == null) return false;
            PropertyDescriptor property = FindProperty(ref row, column.FieldName);
            return property == null || property.IsReadOnly;
        }

        /// <summary>The text a cell shows: editor items, display format, then CustomColumnDisplayText.</summary>
        internal string GetDisplayText(GridColumn column, int listSourceRowIndex, object value)
        {
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var args = new CustomColumnDisplayTextEventArgs(column, listSourceRowIndex, value, text);
            CustomColumnDisplayText(this, args);
            return args.DisplayText ?? string.Empty;
        }

        /// <summary>Adds a row to the data source, lets InitNewRow fill it and focuses it.</summary>
        public virtual void AddNewRow()
        {
            AttachList(ResolveList(_dataSource));
            if (_list == null || _list.IsFixedSize || _list.IsReadOnly) return;
            object item = null;
            int index;
            _ownChange++;
            try
            {
                var bindingList = _list as IBindingList;
                if (bindingList != null && bindingList.AllowNew)
                {
                    try { item = bindingList.AddNew(); }
                    catch (Exception) { item = null; }
                }
                if (item == null)
                {
                    Type itemType = GetItemType();
                    if (itemType == null || (itemType.IsClass && itemType.GetConstructor(Type.EmptyTypes) == null)) return;
                    item = Activator.CreateInstance(itemType);
                    _list.Add(item);
                }
                index = _list.IndexOf(item);
            }
            finally { _ownChange--; }
            BuildRows();
            int handle = GetRowHandle(index);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
            _ownChange++;
            try
            {
                var cancelAddNew = _list as ICancelAddNew;
                // The new row is committed here at once and then focused by its ordinary row
                // handle. In the library, AddNewRow leaves the new row pending on
                // GridControl.NewItemRowHandle until the user leaves it or the edit is ended.
                if (cancelAddNew != null) cancelAddNew.EndNew(index);
                var editable = item as IEditableObject;
                if (editable != null) editable.EndEdit();
            }
            finally { _ownChange--; }
            RefreshData();
            index = _list.IndexOf(item);
            if (index >= 0) FocusedRowHandle = GetRowHandle(index);
        }

        public event InitNewRowEventHandler InitNewRow;

        /// <summary>Removes a row from the data source.</summary>
        public virtual void DeleteRow(int rowHandle)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0) return;
            _ownChange++;
            try
            {
                var rowView = _list[index] as DataRowView;
                if (rowView != null) rowView.Delete();
                else if (!_list.IsFixedSize && !_list.IsReadOnly) _list.RemoveAt(index);
            }
            finally { _ownChange--; }
            RefreshData();
        }

        // ------------------------------------------------------------------ focus and editing

        /// <summary>The handle of the focused row (InvalidRowHandle with no rows, NewItemRowHandle on the new-item row).</summary>
        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                int handle = value == GridControl.NewItemRowHandle ? value
                    : _rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, _rows.Count - 1));
                if (value == GridControl.InvalidRowHandle) handle = value;
                if (handle == _focusedRowHandle) return;
                int previous = _focusedRowHandle;
                _focusedRowHandle = handle;
                if (GridControl != null) GridControl.FocusCell(this, handle, _focusedColumn);
                OnFocusedRowChanged(previous, handle);
            }
        }

        /// <summary>Called by the grid control when the user moves to another row.</summary>
        internal void SetFocusedRowFromControl(int handle)
        {
            if (handle == _focusedRowHandle) return;
            int previous = _focusedRowHandle;
            _focusedRowHandle = handle;
            OnFocusedRowChanged(previous, handle);
        }

        private void OnFocusedRowChanged(int previous, int handle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn; }
            set
            {
                if (_focusedColumn == value) return;
                _focusedColumn = value;
                if (GridControl != null && value != null) GridControl.FocusCell(this, _focusedRowHandle, value);
                FocusedColumnChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void SetFocusedColumnFromControl(GridColumn column)
        {
            if (_focusedColumn == column) return;
            _focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True while a cell editor is open.</summary>
        public bool IsEditing { get { return GridControl != null && GridControl.IsEditingView(this); } }

        /// <summary>Opens the editor of the focused cell.</summary>
        public void ShowEditor() { if (GridControl != null) GridControl.ShowEditorOf(this); }

        /// <summary>Closes the editor and drops what was typed.</summary>
        public void HideEditor() { if (GridControl != null) GridControl.HideEditorOf(this, false); }

        /// <summary>Closes the editor and keeps what was typed.</summary>
        public void CloseEditor() { if (GridControl != null) GridControl.HideEditorOf(this, true); }

        internal bool RaiseShowingEditor()
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Validates an editor value; returns false (after InvalidValueException) when it is refused.</summary>
        internal bool ValidateEditorValue(ref object value, out ExceptionMode mode, out string errorText)
        {
            var args = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, args);
            value = args.Value;
            mode = ExceptionMode.DisplayError;
            errorText = args.ErrorText;
            if (args.Valid) return true;
            return RaiseInvalidValue(ref mode, ref errorText);
        }

        internal bool RaiseInvalidValue(ref ExceptionMode mode, ref string errorText)
        {
            var invalid = new InvalidValueExceptionEventArgs(errorText, null);
            InvalidValueException?.Invoke(this, invalid);
            mode = invalid.ExceptionMode;
            errorText = invalid.ErrorText;
            return false;
        }

        /// <summary>Checks a row the user leaves; false keeps the focus on it.</summary>
        internal bool ValidateRowOnLeave(int rowHandle)
        {
            if (ValidateRow == null || !IsValidRowHandle(rowHandle)) return true;
            var args = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, args);
            if (args.Valid) return true;
            var invalid = new InvalidRowExceptionEventArgs(rowHandle, args.Row, args.ErrorText);
            InvalidRowException?.Invoke(this, invalid);
            switch (invalid.ExceptionMode)
            {
                case ExceptionMode.Ignore:
                    return true;
                case ExceptionMode.ThrowException:
                    throw new InvalidOperationException(invalid.ErrorText);
                case ExceptionMode.NoAction:
                    return false;
                default:
                    return MessageBox.Show(invalid.ErrorText + Environment.NewLine + "Do you want to correct the value?", invalid.WindowCaption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _bindingList != null)
            {
                _bindingList.ListChanged -= BindingList_ListChanged;
                _bindingList = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public partial class GridOptionsView
    {
        private readonly GridView _view;
        private bool _showGroupPanel = true, _showIndicator = true, _showColumnHeaders = true, _columnAutoWidth = true, _rowAutoHeight, _showViewCaption;
        private DefaultBoolean _columnHeaderAutoHeight = DefaultBoolean.Default;
        private NewItemRowPosition _newItemRowPosition;

        internal GridOptionsView(GridView view) { _view = view; }

        public bool ShowGroupPanel { get { return _showGroupPanel; } set { _showGroupPanel = value; _view.LayoutChanged(); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; _view.LayoutChanged(); } }
        public bool ShowColumnHeaders { get { return _showColumnHeaders; } set { _showColumnHeaders = value; _view.LayoutChanged(); } }
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; _view.LayoutChanged(); } }
        public bool RowAutoHeight { get { return _rowAutoHeight; } set { _rowAutoHeight = value; _view.LayoutChanged(); } }
        public bool ShowViewCaption { get { return _showViewCaption; } set { _showViewCaption = value; _view.LayoutChanged(); } }
        public bool AllowHtmlDrawHeaders { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get { return _columnHeaderAutoHeight; } set { _columnHeaderAutoHeight = value; _view.LayoutChanged(); } }
        public NewItemRowPosition NewItemRowPosition { get { return _newItemRowPosition; } set { _newItemRowPosition = value; _view.LayoutChanged(); } }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public partial class GridOptionsBehavior
    {
        private readonly GridView _view;
        private bool _editable = true;
        private DefaultBoolean _allowAddRows = DefaultBoolean.Default, _allowDeleteRows = DefaultBoolean.Default;

        internal GridOptionsBehavior(GridView view) { _view = view; }

        public bool Editable { get { return _editable; } set { _editable = value; _view.LayoutChanged(); } }
        public DefaultBoolean AllowAddRows { get { return _allowAddRows; } set { _allowAddRows = value; _view.LayoutChanged(); } }
        public DefaultBoolean AllowDeleteRows { get { return _allowDeleteRows; } set { _allowDeleteRows = value; _view.LayoutChanged(); } }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public partial class GridOptionsCustomization
    {
        private readonly GridView _view;
        private bool _allowColumnMoving = true, _allowColumnResizing = true, _allowSort = true;

        internal GridOptionsCustomization(GridView view) { _view = view; }

        public bool AllowColumnMoving { get { return _allowColumnMoving; } set { _allowColumnMoving = value; _view.LayoutChanged(); } }
        public bool AllowColumnResizing { get { return _allowColumnResizing; } set { _allowColumnResizing = value; _view.LayoutChanged(); } }
        public bool AllowSort { get { return _allowSort; } set { _allowSort = value; _view.LayoutChanged(); } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public partial class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; } = 750;
    }

    public partial class GridOptionsFilter
    {
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }

    public partial class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;
    }

    public partial class GridOptionsSelection
    {
        private readonly GridView _view;
        private bool _multiSelect;
        private GridMultiSelectMode _multiSelectMode;

        internal GridOptionsSelection(GridView view) { _view = view; }

        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; _view.LayoutChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get { return _multiSelectMode; } set { _multiSelectMode = value; _view.LayoutChanged(); } }
    }

    /// <summary>The looks of the parts of a grid view.</summary>
    public partial class GridViewAppearances
    {
        internal GridViewAppearances(GridView view)
        {
            FocusedCell = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            Row = new AppearanceObject();
            ViewCaption = new AppearanceObject();
            EventHandler changed = (s, e) => view.LayoutChanged();
            FocusedCell.Changed += changed;
            HeaderPanel.Changed += changed;
            Row.Changed += changed;
            ViewCaption.Changed += changed;
        }

        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject ViewCaption { get; private set; }
    }

    /// <summary>
    /// The table view of a grid: rows and columns with headers, the new-item row, cell and row styles, selection
    /// and hit testing; shown by its GridControl.
    /// </summary>
    public partial class GridView : ColumnView
    {
        private DrawFocusRectStyle _focusRectStyle = DrawFocusRectStyle.CellFocus;
        private int _columnPanelRowHeight = -1, _rowHeight = -1;
        private readonly GridViewInfo fViewInfo;

        public GridView()
        {
            fViewInfo = new GridViewInfo(this);
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsCustomization = new GridOptionsCustomization(this);
            OptionsDetail = new GridOptionsDetail();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsFilter = new GridOptionsFilter();
            OptionsMenu = new GridOptionsMenu();
            OptionsPrint = new GridOptionsPrint();
            OptionsSelection = new GridOptionsSelection(this);
            Appearance = new GridViewAppearances(this);
        }

        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridViewAppearances Appearance { get; private set; }

        public DrawFocusRectStyle FocusRectStyle { get { return _focusRectStyle; } set { _focusRectStyle = value; LayoutChanged(); } }

        /// <summary>The height of the column headers (-1: automatic).</summary>
        public int ColumnPanelRowHeight { get { return _columnPanelRowHeight; } set { _columnPanelRowHeight = value; LayoutChanged(); } }

        /// <summary>The height of the rows (-1: automatic).</summary>
        public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; LayoutChanged(); } }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellAlignmentEventHandler RowCellDefaultAlignment;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>Whether the new-item row is shown under the rows.</summary>
        internal bool ShowsNewItemRow
        {
            get
            {
                return OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable
                    && OptionsBehavior.AllowAddRows != DefaultBoolean.False && DataList != null && !DataList.IsFixedSize && !DataList.IsReadOnly;
            }
        }

        /// <summary>What lies at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            return GridControl != null ? GridControl.CalcHitInfo(this, point) : new GridHitInfo { HitPoint = point };
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>The handles of the selected rows, in order.</summary>
        public int[] GetSelectedRows()
        {
            if (GridControl != null && GridControl.MainView == this) return GridControl.GetSelectedRowHandles();
            // A view that is not its grid's MainView reports only its focused row as selected, and
            // SelectAll does nothing for it. In the library, every view keeps and selects its own
            // rows.
            return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
        }

        /// <summary>The selected cells, row by row and in column order.</summary>
        public GridCell[] GetSelectedCells()
        {
            if (GridControl != null && GridControl.MainView == this) return GridControl.GetSelectedCells();
            if (!IsValidRowHandle(FocusedRowHandle)) return new GridCell[0];
            return VisibleColumnList.Select(c => new GridCell(FocusedRowHandle, c)).ToArray();
        }

        public void SelectRow(int rowHandle) { if (GridControl != null) GridControl.SelectRowOf(this, rowHandle); }

        public void SelectAll() { if (GridControl != null && GridControl.MainView == this) GridControl.SelectAll(); }

        /// <summary>Sizes the columns to their content.</summary>
        public void BestFitColumns() { if (GridControl != null) GridControl.BestFitColumnsOf(this); }

        /// <summary>The looks of a cell: view row, column, RowStyle, RowCellStyle.</summary>
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column)
        {
            var appearance = new AppearanceObject();
            appearance.Combine(Appearance.Row);
            var rowAppearance = new AppearanceObject();
            bool highPriority = false;
            if (RowStyle != null)
            {
                var rowArgs = new RowStyleEventArgs(rowHandle, rowAppearance);
                RowStyle(this, rowArgs);
                highPriority = rowArgs.HighPriority;
            }
            if (highPriority) { appearance.Combine(column.AppearanceCell); appearance.Combine(rowAppearance); }
            else { appearance.Combine(rowAppearance); appearance.Combine(column.AppearanceCell); }
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
            return appearance;
        }

        /// <summary>The horizontal alignment of a cell: column and row looks, then RowCellDefaultAlignment.</summary>
        internal HorzAlignment GetCellAlignment(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            HorzAlignment alignment = appearance.Options.UseTextOptions ? appearance.TextOptions.HAlignment : HorzAlignment.Default;
            if (RowCellDefaultAlignment == null) return alignment;
            var args = new RowCellAlignmentEventArgs(rowHandle, column, alignment);
            RowCellDefaultAlignment(this, args);
            return args.HorzAlignment;
        }

        internal bool RaisePopupMenuShowing(GridHitInfo hitInfo, Point point)
        {
            var args = new PopupMenuShowingEventArgs(hitInfo, point);
            PopupMenuShowing?.Invoke(this, args);
            return args.Allow;
        }
    }
}
