// Stand-in for DevExpress (commercial, not served): the data-bound tree list, shown with a Windows Forms TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsView
    {
        /// <summary>
        /// ShowIndicator is stored but never read, so no indicator column is drawn whatever its
        /// value, unlike DevExpress, which shows one while it is true.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>
    /// Builds a tree from the DataSource rows: rows whose ParentFieldName value equals RootValue (compared as
    /// text), or whose parent is not in the table, are top nodes; the others go under the row whose
    /// KeyFieldName value equals their parent value. A node shows its visible columns' values,
    /// "first (second, ...)". Binding focuses the first top node, or keeps the focused key when it is still there.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        readonly Label header = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, Visible = false };
        object dataSource;
        TreeListNode focused;
        bool initializing, selecting;

        public TreeList()
        {
            Controls.Add(tree);
            Controls.Add(header);
            tree.AfterSelect += (s, e) => { if (!selecting) SetFocused(e.Node?.Tag as TreeListNode); };
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public string KeyFieldName { get; set; } = "";
        public string ParentFieldName { get; set; } = "";
        public object RootValue { get; set; } = 0;
        /// <summary>
        /// Stored but never read, so nodes get no images, unlike DevExpress, which takes each
        /// node's image index from this field.
        /// </summary>
        public string ImageIndexFieldName { get; set; } = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshDataSource(); } }
        public TreeListNode FocusedNode { get { return focused; } set { SetFocused(value); } }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshDataSource(); }
        public void ExpandAll() { tree.ExpandAll(); }
        public object GetDataRecordByNode(TreeListNode node) { return node?.Row; }

        public void RefreshDataSource()
        {
            if (initializing) return;
            // Only a DataView or a DataTable is read here; any other source gives an empty tree,
            // where DevExpress also binds other lists and binding sources.
            var view = dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;
            var columns = Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
            // One label shows the visible captions joined as "first (second, ...)" in place of
            // DevExpress's separate, sizable column headers, and each node's text is joined the
            // same way.
            header.Text = Join(columns.Select(c => c.Caption));
            header.Visible = columns.Count > 0;

            var all = new List<TreeListNode>();
            bool keyed = view != null && view.Table.Columns.Contains(KeyFieldName);
            bool hierarchy = keyed && view.Table.Columns.Contains(ParentFieldName);
            if (view != null) foreach (DataRowView row in view) all.Add(new TreeListNode(all.Count, row, keyed ? AsText(row[KeyFieldName]) : "#" + all.Count));
            var byKey = new Dictionary<string, TreeListNode>();
            if (hierarchy) foreach (var n in all) if (!byKey.ContainsKey(n.Key)) byKey.Add(n.Key, n);
            string root = AsText(RootValue);
            Nodes.Clear();
            foreach (var n in all)
            {
                TreeListNode parent = null;
                string parentValue = hierarchy ? AsText(n.GetValue(ParentFieldName)) : root;
                if (parentValue != root && byKey.TryGetValue(parentValue, out parent) && parent == n) parent = null;
                n.ParentNode = parent;
                (parent == null ? Nodes : parent.Nodes).Add(n);
            }

            selecting = true;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            AddTreeNodes(tree.Nodes, Nodes, columns);
            tree.EndUpdate();
            selecting = false;

            // Keep the focused key when it is still there; otherwise focus the first top node.
            var old = focused;
            var next = (old == null ? null : all.FirstOrDefault(n => n.Key == old.Key)) ?? (Nodes.Count > 0 ? Nodes[0] : null);
            focused = next;
            Select(next);
            if (old == null ? next != null : next == null || old.Key != next.Key)
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, next));
        }

        void SetFocused(TreeListNode node)
        {
            if (node == focused) return;
            var old = focused;
            focused = node;
            Select(node);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        void Select(TreeListNode node)
        {
            selecting = true;
            tree.SelectedNode = node?.TreeNode;
            selecting = false;
        }

        void AddTreeNodes(TreeNodeCollection target, TreeListNodes nodes, List<TreeListColumn> columns)
        {
            foreach (var n in nodes)
            {
                string text = columns.Count == 0 ? n.Key : Join(columns.Select(c => AsText(n.GetValue(c.FieldName))));
                n.TreeNode = new TreeNode(text) { Tag = n };
                target.Add(n.TreeNode);
                AddTreeNodes(n.TreeNode.Nodes, n.Nodes, columns);
            }
        }

        static string AsText(object value) { return Convert.ToString(value, CultureInfo.InvariantCulture) ?? ""; }

        static string Join(IEnumerable<string> values)
        {
            var parts = values.Where(v => !string.IsNullOrEmpty(v)).ToList();
            return parts.Count < 2 ? parts.FirstOrDefault() ?? "" : parts[0] + " (" + string.Join(", ", parts.Skip(1)) + ")";
        }
    }
}
