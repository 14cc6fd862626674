// Stand-in for DevExpress (commercial, not served): grid columns and their collection.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view: shown when Visible and its FieldName is in the data (or it is unbound).</summary>
    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// The grid that GridView shows offers no column filtering whatever AllowFilter says,
        /// unlike DevExpress, which puts filter buttons in column headers.
        /// </summary>
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public bool Visible
        {
            get => visible;
            set { visible = value; if (!value) visibleIndex = -1; }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowShowHide { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly BaseView view;

        internal GridColumnCollection(BaseView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];

        /// <summary>The column with this FieldName (case-insensitive), or null.</summary>
        public GridColumn this[string fieldName] =>
            list.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Only AddRange is offered here, and each call rebinds the view's data; DevExpress's
        /// collection also has Add, AddVisible and Remove.
        /// </summary>
        public void AddRange(GridColumn[] columns)
        {
            list.AddRange(columns);
            view.Bind();
        }

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
