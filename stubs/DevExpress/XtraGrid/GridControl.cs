// Stand-in for DevExpress (commercial, not served): the grid control, showing its MainView through a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
        };
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
        object dataSource;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Size = new Size(400, 200);
        }

        /// <summary>The bound data (a DataTable or DataView), shown by MainView.</summary>
        public object DataSource
        {
            get => dataSource;
            // Only a DataView or DataTable gives rows in GridView here; a list or BindingSource
            // shows an empty grid, unlike DevExpress, which binds any IList or IListSource.
            set { dataSource = value; if (!initializing) mainView?.Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                value?.Attach(this);
                if (!initializing) value?.Bind();
            }
        }

        /// <summary>
        /// Adding a view here neither attaches nor shows it, unlike DevExpress, which uses these
        /// views for detail levels.
        /// </summary>
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            mainView?.Bind();
        }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal SummaryItemType SummaryType { get; }
        internal string FieldName { get; }
        internal string DisplayFormat { get; }
    }

    /// <summary>A column footer total (shown when OptionsView.ShowFooter).</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
}
