// Stand-in for DevExpress.XtraTreeList and DevExpress.XtraTab (part of the DevExpress WinForms
// suite, which cannot be had here). A TreeList holds nodes with one value per column and shows
// them in a TreeView; tab controls are the WinForms TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) { column.AbsoluteIndex = Count; Add(column); }
        }
        public TreeListColumn this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : List<TreeListNode>
    {
        internal TreeListNodes(TreeList owner) { TreeList = owner; }
        public TreeList TreeList { get; }
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public new void Clear() { base.Clear(); TreeList.OnNodesChanged(); }
    }

    public class TreeListNode
    {
        private readonly object[] values;

        internal TreeListNode(TreeList treeList, object[] values, TreeListNode parent)
        {
            TreeList = treeList;
            this.values = values;
            ParentNode = parent;
            Nodes = new TreeListNodes(treeList);
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public bool Expanded { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public object Tag { get; set; }

        public object GetValue(TreeListColumn column) { return column.AbsoluteIndex < values.Length ? values[column.AbsoluteIndex] : null; }
        public object GetValue(string fieldName) { TreeListColumn column = TreeList.Columns[fieldName]; return column == null ? null : GetValue(column); }
        public object GetValue(int columnIndex) { return columnIndex < values.Length ? values[columnIndex] : null; }
        public void SetValue(TreeListColumn column, object value) { values[column.AbsoluteIndex] = value; }

        /// <summary>
        /// The column's value as the column's Format shows it; empty for an unknown column.
        /// </summary>
        public string GetDisplayText(TreeListColumn column) { return column == null ? string.Empty : column.Format.Format(GetValue(column)); }
        public string GetDisplayText(string fieldName) { return GetDisplayText(TreeList.Columns[fieldName]); }
        public string GetDisplayText(int columnIndex) { return columnIndex < TreeList.Columns.Count ? GetDisplayText(TreeList.Columns[columnIndex]) : string.Empty; }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Nodes with one value per column, shown in a TreeView with the visible columns' texts.
    /// </summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private int unboundLoad;
        private TreeListNode focusedNode;

        public TreeList()
        {
            Nodes = new TreeListNodes(this);
            Controls.Add(view);
            view.AfterSelect += (s, e) => { if (unboundLoad == 0) { FocusedNode = e.Node?.Tag as TreeListNode; } };
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public void BeginInit() { }
        public void EndInit() { }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) { return; }
                TreeListNode old = focusedNode;
                focusedNode = value;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            TreeListNode node = new TreeListNode(this, (object[])values.Clone(), parentNode);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            OnNodesChanged();
            return node;
        }

        public void BeginUnboundLoad() { unboundLoad++; }

        public void EndUnboundLoad()
        {
            unboundLoad = Math.Max(0, unboundLoad - 1);
            OnNodesChanged();
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in AllNodes()) { node.Expanded = true; }
            view.ExpandAll();
        }

        public void CollapseAll() { view.CollapseAll(); }

        public IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> stack = new Stack<TreeListNode>(Enumerable.Reverse(Nodes));
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                yield return node;
                foreach (TreeListNode child in Enumerable.Reverse(node.Nodes)) { stack.Push(child); }
            }
        }

        /// <summary>
        /// Rebuilds the TreeView after the nodes changed; the first node takes the focus when none
        /// has it.
        /// </summary>
        internal void OnNodesChanged()
        {
            if (unboundLoad > 0) { return; }
            if (focusedNode != null && !AllNodes().Contains(focusedNode)) { focusedNode = null; }
            view.BeginUpdate();
            view.Nodes.Clear();
            foreach (TreeListNode node in Nodes) { view.Nodes.Add(Show(node)); }
            view.EndUpdate();
            if (focusedNode == null) { FocusedNode = Nodes.FirstNode; }
        }

        private TreeNode Show(TreeListNode node)
        {
            IEnumerable<TreeListColumn> visible = Columns.Where(c => c.Visible || c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex);
            TreeNode shown = new TreeNode(string.Join(" | ", visible.Select(c => node.GetDisplayText(c)))) { Tag = node };
            foreach (TreeListNode child in node.Nodes) { shown.Nodes.Add(Show(child)); }
            return shown;
        }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool PageVisible { get; set; } = true;
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private XtraTabPage previous;
        private XtraTabPage wanted;

        public XtraTabControl()
        {
            ControlAdded += (s, e) => { if (e.Control == wanted) { SelectedTab = wanted; } };
            SelectedIndexChanged += (s, e) =>
            {
                XtraTabPage page = SelectedTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
                previous = page;
            };
        }

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? wanted; }
            set { wanted = value; if (TabPages.Contains(value)) { SelectedTab = value; } }
        }
    }
}
