// Part of the stand-in for DevExpress (see DevExpress.csproj): grid columns (DevExpress.XtraGrid.Columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>How a column's rows are compared when the view sorts by it.</summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>What a column lets the user do with its cells.</summary>
    public partial class OptionsColumn
    {
        private readonly GridColumn _owner;
        private bool _allowEdit = true, _allowFocus = true, _readOnly;

        internal OptionsColumn(GridColumn owner) { _owner = owner; }

        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _owner.Changed(); } }

        public bool AllowFocus { get { return _allowFocus; } set { _allowFocus = value; _owner.Changed(); } }

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; _owner.Changed(); } }
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>
    /// A filter condition on one column, written as "[Field] Like 'text'" (% and _ as wildcards) or with
    /// =, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;= against a quoted or numeric value.
    /// </summary>
    public partial class ColumnFilterInfo
    {
        private static readonly Regex Condition = new Regex(@"^\s*\[(?<field>[^\]]+)\]\s*(?<op>Like|<>|<=|>=|=|<|>)\s*(?:'(?<text>(?:[^']|'')*)'|(?<number>[-+0-9.eE]+))\s*$", RegexOptions.IgnoreCase);

        public ColumnFilterInfo() : this(string.Empty) { }

        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? string.Empty; }

        public string FilterString { get; private set; }

        /// <summary>Whether a cell value passes this condition (an unreadable condition lets everything pass).</summary>
        internal bool Fits(object value)
        {
            Match m = Condition.Match(FilterString);
            if (!m.Success) return true;
            string op = m.Groups["op"].Value.ToUpperInvariant();
            string text = m.Groups["text"].Success ? m.Groups["text"].Value.Replace("''", "'") : m.Groups["number"].Value;
            if (op == "LIKE")
            {
                string pattern = "^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            int cmp;
            double a, b;
            if (m.Groups["number"].Success && value != null && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out a)
                && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
                cmp = a.CompareTo(b);
            else
                cmp = string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), text, StringComparison.CurrentCultureIgnoreCase);
            switch (op)
            {
                case "=": return cmp == 0;
                case "<>": return cmp != 0;
                case "<": return cmp < 0;
                case "<=": return cmp <= 0;
                case ">": return cmp > 0;
                default: return cmp >= 0;
            }
        }
    }

    /// <summary>
    /// A column of a grid view: the field it shows (a property of the row objects, a DataTable column, or an
    /// unbound value asked for through CustomUnboundColumnData), its caption, place, editor and looks.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class GridColumn : Component
    {
        private string _fieldName = string.Empty, _caption = string.Empty, _name = string.Empty, _toolTip = string.Empty;
        private int _width = 75, _minWidth = 20, _pendingVisibleIndex = -1;
        private RepositoryItem _columnEdit;
        private FixedStyle _fixed;
        private UnboundColumnType _unboundType;
        private Type _unboundDataType;
        private ColumnSortOrder _sortOrder;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        /// <summary>The view that holds this column.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get { return _name; } set { _name = value ?? string.Empty; } }

        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? string.Empty; Changed(true); } }

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; Changed(); } }

        public string ToolTip { get { return _toolTip; } set { _toolTip = value ?? string.Empty; Changed(); } }

        public int Width { get { return _width; } set { _width = Math.Max(value, 0); Changed(); } }

        public int MinWidth { get { return _minWidth; } set { _minWidth = Math.Max(value, 0); Changed(); } }

        public FixedStyle Fixed { get { return _fixed; } set { _fixed = value; Changed(); } }

        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(true); } }

        public FormatInfo DisplayFormat { get; private set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public UnboundColumnType UnboundType { get { return _unboundType; } set { _unboundType = value; Changed(true); } }

        /// <summary>The type of the column's values when it is unbound.</summary>
        public Type UnboundDataType { get { return _unboundDataType; } set { _unboundDataType = value; Changed(true); } }

        public ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; if (View != null) View.OnSortChanged(); }
        }

        public ColumnSortMode SortMode { get; set; }

        /// <summary>The place of the column in the view's columns.</summary>
        public int AbsoluteIndex { get { return View != null ? View.Columns.IndexOf(this) : -1; } }

        /// <summary>
        /// The number of the column's field among the fields of the view's data, as the handlers of unbound columns
        /// count them: the fields of the source's rows first (save a field holding a list, whose rows are details, not
        /// a value), then the paths ("A.B") that bound columns name, then the unbound columns, in the order of the
        /// view's columns; -1 for a bound column whose field the data lacks. Hiding a column does not change it.
        /// </summary>
        public int ColumnHandle
        {
            get
            {
                if (View == null) return -1;
                var fields = new List<string>();
                Type itemType = View.GetItemType();
                PropertyDescriptorCollection properties = View.DataList is ITypedList typed ? typed.GetItemProperties(null)
                    : itemType != null ? TypeDescriptor.GetProperties(itemType) : null;
                if (properties != null)
                {
                    foreach (PropertyDescriptor property in properties)
                        if (!typeof(IList).IsAssignableFrom(property.PropertyType)) fields.Add(property.Name);
                    foreach (GridColumn column in View.Columns)
                        if (!column.IsUnbound && column.FieldName.Contains(".") && !fields.Contains(column.FieldName)) fields.Add(column.FieldName);
                }
                if (!IsUnbound) return fields.IndexOf(FieldName);
                int handle = fields.Count;
                foreach (GridColumn column in View.Columns)
                {
                    if (column == this) return handle;
                    if (column.IsUnbound) handle++;
                }
                return -1;
            }
        }

        /// <summary>Whether the view shows the column.</summary>
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        /// <summary>The place among the shown columns, -1 when hidden; setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get { return View != null ? View.VisibleColumnList.IndexOf(this) : _pendingVisibleIndex; }
            set
            {
                if (View != null) View.SetVisibleIndex(this, value);
                else _pendingVisibleIndex = value < 0 ? -1 : value;
            }
        }

        internal int PendingVisibleIndex { get { return _pendingVisibleIndex; } }

        /// <summary>Takes the width the user gave the column in the grid control.</summary>
        internal void SetWidthFromControl(int width) { _width = Math.Max(width, 0); }

        /// <summary>True when the values come from CustomUnboundColumnData rather than from the row.</summary>
        internal bool IsUnbound
        {
            get { return _unboundType != UnboundColumnType.Bound || (_unboundDataType != null && _unboundDataType != typeof(void)); }
        }

        /// <summary>The type of the values of an unbound column.</summary>
        internal Type UnboundValueType
        {
            get
            {
                if (_unboundDataType != null && _unboundDataType != typeof(void)) return _unboundDataType;
                switch (_unboundType)
                {
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.String: return typeof(string);
                    default: return typeof(object);
                }
            }
        }

        /// <summary>The caption shown in the header: Caption, or the field name split into words.</summary>
        public string GetTextCaption()
        {
            if (!string.IsNullOrEmpty(_caption)) return _caption;
            return Regex.Replace(_fieldName, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        public override string ToString() { return GetTextCaption(); }

        internal void Changed(bool dataChanged = false)
        {
            if (View != null) View.OnColumnChanged(this, dataChanged);
        }
    }

    /// <summary>The columns of a view; the string indexer finds a column by its field name.</summary>
    public partial class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view) { _view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal)) return column;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
                if (string.Equals(column.Name, name, StringComparison.Ordinal)) return column;
            return null;
        }

        /// <summary>Adds a hidden column showing that field and returns it.</summary>
        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            _view.BeginUpdate();
            try { foreach (GridColumn column in columns) Add(column); }
            finally { _view.EndUpdate(); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (item.View != null && item.View != _view) item.View.Columns.Remove(item);
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            GridColumn item = this[index];
            base.RemoveItem(index);
            _view.OnColumnRemoved(item);
            item.View = null;
        }

        protected override void ClearItems()
        {
            var items = new List<GridColumn>(this);
            base.ClearItems();
            foreach (GridColumn item in items)
            {
                _view.OnColumnRemoved(item);
                item.View = null;
            }
        }

        protected override void SetItem(int index, GridColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }
}
