// Stand-in for DevExpress (commercial, not served): tree list nodes, one per data row.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(int id, DataRowView row, string key) { Id = id; Row = row; Key = key; }

        /// <summary>The row's position in the data source.</summary>
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        internal DataRowView Row { get; }
        internal string Key { get; }
        internal TreeNode TreeNode { get; set; }

        /// <summary>The row's value in the given column; null when the data source has no such column.</summary>
        public object GetValue(string fieldName) { return Row.Row.Table.Columns.Contains(fieldName) ? Row[fieldName] : null; }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        internal void Add(TreeListNode node) { list.Add(node); }
        internal void Clear() { list.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
