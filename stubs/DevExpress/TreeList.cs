// Part of the stand-in for DevExpress (see DevExpress.csproj): the tree list (DevExpress.XtraTreeList), a TreeView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: its cell values, its Id (given in order of creation) and its child nodes.</summary>
    public partial class TreeListNode : TreeNode
    {
        internal TreeListNode(int id, object[] values)
        {
            Id = id;
            Values = values ?? new object[0];
        }

        public int Id { get; private set; }

        public bool HasChildren { get { return Nodes.Count > 0; } }

        internal object[] Values { get; private set; }

        /// <summary>The value of the node in a column.</summary>
        public object GetValue(TreeListColumn column)
        {
            int index = column != null && column.TreeList != null ? column.TreeList.Columns.IndexOf(column) : -1;
            return index >= 0 && index < Values.Length ? Values[index] : null;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        /// <summary>
        /// These switches are only stored: this stub has no in-place editing, column moving or
        /// sorting, so none of them changes behaviour, unlike the DevExpress tree list, which
        /// honours them.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column of a tree list; the first visible one gives the nodes their text.</summary>
    public partial class TreeListColumn
    {
        private int _visibleIndex = -1;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
            Caption = string.Empty;
            FieldName = string.Empty;
            Name = string.Empty;
            Width = 75;
        }

        public TreeList TreeList { get; internal set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public int Width { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? 0 : -1; }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                if (TreeList != null) TreeList.RefreshNodeTexts();
            }
        }

        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public partial class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList _treeList;

        internal TreeListColumnCollection(TreeList treeList) { _treeList = treeList; }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = _treeList;
            _treeList.RefreshNodeTexts();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            _treeList.RefreshNodeTexts();
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>Identifies a cell of a tree list for a tooltip.</summary>
    public partial class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object @object)
        {
            Node = node;
            Column = column;
            Object = @object;
        }

        public TreeListNode Node { get; private set; }

        public TreeListColumn Column { get; private set; }

        public object Object { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as TreeListCellToolTipInfo;
            return other != null && other.Node == Node && other.Column == Column;
        }

        public override int GetHashCode() { return (Node != null ? Node.GetHashCode() : 0) ^ (Column != null ? Column.GetHashCode() : 0); }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Button, StateImage, SelectImage, Column, RowIndicator }

    public enum LineStyle { None, Percent50, Solid, Dark, Large, Wide, Light }

    public enum TreeListViewStyle { Default, TreeList, TreeView }

    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; private set; }

        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>Lets a handler set the colours of a node's cell.</summary>
    public partial class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            Node = node;
            Column = column;
            Appearance = appearance;
        }

        public TreeListNode Node { get; private set; }

        public TreeListColumn Column { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>What lies under a point of a tree list.</summary>
    public partial class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }

        public TreeListNode Node { get; internal set; }

        public TreeListColumn Column { get; internal set; }
    }

    public partial class TreeListOptionsMenu
    {
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public partial class TreeListOptionsView
    {
        private readonly TreeList _treeList;
        private bool _showRoot = true;
        private DefaultBoolean _showTreeLines = DefaultBoolean.Default;

        internal TreeListOptionsView(TreeList treeList) { _treeList = treeList; }

        public bool ExpandButtonCentered { get; set; } = true;

        public bool ShowRoot { get { return _showRoot; } set { _showRoot = value; _treeList.ShowRootLines = value; } }

        public DefaultBoolean ShowTreeLines { get { return _showTreeLines; } set { _showTreeLines = value; _treeList.ShowLines = value != DefaultBoolean.False; } }

        /// <summary>
        /// TreeLineStyle and ExpandButtonCentered are only stored; the TreeView draws its own lines
        /// and buttons, whereas DevExpress draws them in the chosen style.
        /// </summary>
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;
    }

    /// <summary>
    /// A tree of nodes loaded through AppendNode (each node with its cell values, images and tag), on a TreeView:
    /// the focused node is the selected one, and NodeCellStyle gives each node its colours.
    /// </summary>
    public partial class TreeList : TreeView, ISupportInitialize
    {
        private readonly Dictionary<int, TreeListNode> _nodesById = new Dictionary<int, TreeListNode>();
        private int _nextId, _loadCount;
        private object _selectImageList;
        private ToolTipController _toolTipController;
        private TreeListNode _focusedNode;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsMenu = new TreeListOptionsMenu();
            OptionsView = new TreeListOptionsView(this);
            HideSelection = false;
            FullRowSelect = true;
        }

        public TreeListColumnCollection Columns { get; private set; }

        public TreeListOptionsMenu OptionsMenu { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        /// <summary>
        /// ViewStyle is only stored and changes nothing in this stub; the control always looks like
        /// a plain TreeView.
        /// </summary>
        public TreeListViewStyle ViewStyle { get; set; }

        /// <summary>The images of the nodes (an ImageCollection or an ImageList).</summary>
        public object SelectImageList
        {
            get { return _selectImageList; }
            set
            {
                _selectImageList = value;
                var collection = value as ImageCollection;
                ImageList = collection != null ? collection.ImageList : value as ImageList;
            }
        }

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

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { RefreshNodeStyles(); }

        public void BeginUnboundLoad()
        {
            _loadCount++;
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            if (_loadCount == 0) return;
            _loadCount--;
            EndUpdate();
            if (_loadCount == 0) RefreshNodeStyles();
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId, -1, -1, -1, CheckState.Unchecked, null);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            return AppendNode(nodeData, parentNodeId, imageIndex, selectImageIndex, stateImageIndex, CheckState.Unchecked, null);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex, CheckState checkState, object tag)
        {
            TreeListNode parent;
            _nodesById.TryGetValue(parentNodeId, out parent);
            return AppendNode(nodeData, parent, imageIndex, selectImageIndex, stateImageIndex, checkState, tag);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, -1, -1, -1, CheckState.Unchecked, null);
        }

        private TreeListNode AppendNode(object nodeData, TreeListNode parent, int imageIndex, int selectImageIndex, int stateImageIndex, CheckState checkState, object tag)
        {
            object[] values = nodeData as object[] ?? (nodeData != null ? new[] { nodeData } : new object[0]);
            // Only CheckState.Checked gives a checked node, and Indeterminate shows as unchecked,
            // because a TreeView node holds only a true/false check; a DevExpress TreeListNode
            // keeps all three check states.
            var node = new TreeListNode(_nextId++, values)
            {
                Tag = tag,
                ImageIndex = imageIndex,
                SelectedImageIndex = selectImageIndex >= 0 ? selectImageIndex : imageIndex,
                StateImageIndex = stateImageIndex,
                Checked = checkState == CheckState.Checked,
            };
            node.Text = NodeText(node);
            _nodesById[node.Id] = node;
            if (parent != null) parent.Nodes.Add(node);
            else Nodes.Add(node);
            if (_loadCount == 0) ApplyNodeStyle(node);
            return node;
        }

        /// <summary>Removes every node (the Ids start again from 0).</summary>
        public void ClearNodes()
        {
            TreeListNode old = _focusedNode;
            _focusedNode = null;
            Nodes.Clear();
            _nodesById.Clear();
            _nextId = 0;
            if (old != null && _loadCount == 0) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null));
        }

        /// <summary>The first node (depth first) that matches.</summary>
        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            return FindNode(Nodes, match);
        }

        private static TreeListNode FindNode(TreeNodeCollection nodes, Predicate<TreeListNode> match)
        {
            foreach (TreeNode treeNode in nodes)
            {
                var node = treeNode as TreeListNode;
                if (node != null && match(node)) return node;
                TreeListNode found = FindNode(treeNode.Nodes, match);
                if (found != null) return found;
            }
            return null;
        }

        public TreeListNode FindNodeByID(int nodeId)
        {
            TreeListNode node;
            return _nodesById.TryGetValue(nodeId, out node) ? node : null;
        }

        /// <summary>The focused (selected) node.</summary>
        public TreeListNode FocusedNode
        {
            get { return _focusedNode; }
            set { SelectedNode = value; if (value == null) ChangeFocus(null); }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            ChangeFocus(e.Node as TreeListNode);
        }

        private void ChangeFocus(TreeListNode node)
        {
            if (node == _focusedNode) return;
            TreeListNode old = _focusedNode;
            _focusedNode = node;
            RefreshNodeStyles();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        /// <summary>What lies at a point of the control.</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            // The hit info always names the first column (or null when there are no columns), and
            // Column or RowIndicator is never reported because a TreeView has no headers or
            // indicator; DevExpress reports the column actually under the point.
            var info = new TreeListHitInfo { HitInfoType = HitInfoType.None };
            TreeViewHitTestInfo hit = HitTest(point);
            var node = hit.Node as TreeListNode;
            if (node == null) { info.HitInfoType = HitInfoType.Empty; return info; }
            info.Node = node;
            info.Column = Columns.Count > 0 ? Columns[0] : null;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.StateImage; break;
                default: info.HitInfoType = HitInfoType.Cell; break;
            }
            return info;
        }

        private TreeListColumn TextColumn
        {
            get
            {
                TreeListColumn best = null;
                foreach (TreeListColumn column in Columns)
                    if (column.Visible && (best == null || column.VisibleIndex < best.VisibleIndex)) best = column;
                return best;
            }
        }

        private string NodeText(TreeListNode node)
        {
            TreeListColumn column = TextColumn;
            int index = column != null ? Columns.IndexOf(column) : 0;
            object value = index >= 0 && index < node.Values.Length ? node.Values[index] : null;
            return value != null ? value.ToString() : string.Empty;
        }

        internal void RefreshNodeTexts()
        {
            foreach (TreeListNode node in AllNodes(Nodes)) node.Text = NodeText(node);
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode treeNode in nodes)
            {
                var node = treeNode as TreeListNode;
                if (node != null) yield return node;
                foreach (TreeListNode child in AllNodes(treeNode.Nodes)) yield return child;
            }
        }

        /// <summary>Asks NodeCellStyle again for the colours of every node.</summary>
        public void RefreshNodeStyles()
        {
            if (_loadCount > 0) return;
            foreach (TreeListNode node in AllNodes(Nodes)) ApplyNodeStyle(node);
        }

        private void ApplyNodeStyle(TreeListNode node)
        {
            if (NodeCellStyle == null) return;
            var appearance = new AppearanceObject();
            // The event is raised once per node, for the text column only, when a node is
            // appended, a load ends, EndInit runs or focus changes; DevExpress raises it for every
            // cell each time the cell is painted. Only the back colour, fore colour and font the
            // handler sets are used.
            NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, TextColumn, appearance));
            node.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
            node.ForeColor = appearance.Options.UseForeColor ? appearance.ForeColor : Color.Empty;
            if (appearance.Options.UseFont) node.NodeFont = appearance.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolTipController = null;
            base.Dispose(disposing);
        }
    }
}
