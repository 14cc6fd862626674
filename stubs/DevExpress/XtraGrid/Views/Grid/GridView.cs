// Stand-in for DevExpress (commercial, not served): the grid view. Row handle = index in the bound DataView,
// which is also the DataGridView's row order.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class GridOptionsView : ViewOptions
    {
        bool showGroupPanel = true, columnAutoWidth = true, showFooter, showIndicator = true;
        /// <summary>
        /// ShowGroupPanel is only stored: no group panel is drawn and rows cannot be grouped,
        /// unlike DevExpress, which shows a panel that column headers can be dragged into.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
    }

    public class GridOptionsBehavior : ViewOptions
    {
        bool editable = true;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridView : BaseView
    {
        GridControl control;
        DataView rows;
        int focused = GridControl.InvalidRowHandle;
        int indicatorWidth = -1;
        bool syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; } = "";

        /// <summary>Width of the row indicator (row numbers); -1 = default.</summary>
        public int IndicatorWidth
        {
            get => indicatorWidth;
            set { indicatorWidth = value; ApplyOptions(); }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler DoubleClick;

        DataGridView Grid => control != null && control.MainView == this ? control.Grid : null;

        /// <summary>The DataGridView shows exactly the bound rows (it may not be bound yet, e.g. without a form).</summary>
        DataGridView LiveGrid => Grid is DataGridView g && rows != null && g.DataSource == rows && g.Rows.Count == RowCount ? g : null;

        public int RowCount => rows?.Count ?? 0;

        bool IsValid(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public int FocusedRowHandle
        {
            get => IsValid(focused) ? focused : GridControl.InvalidRowHandle;
            set { focused = IsValid(value) ? value : GridControl.InvalidRowHandle; SyncFocus(); }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            if (OptionsSelection.MultiSelect && LiveGrid is DataGridView g && g.SelectedRows.Count > 0)
                return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return IsValid(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
        }

        /// <summary>The active cell editor's value, or null when no cell is being edited.</summary>
        public object EditingValue =>
            Grid is DataGridView g && g.IsCurrentCellInEditMode ? g.CurrentCell.EditedFormattedValue : null;

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsValid(rowHandle) || fieldName == null) return null;
            DataColumn dc = rows.Table.Columns[fieldName];
            if (dc != null) return rows[rowHandle].Row[dc];
            GridColumn column = Columns[fieldName];
            if (column == null || column.UnboundType == UnboundColumnType.Bound) return null;
            var e = new CustomColumnDataEventArgs(column, rowHandle);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValid(rowHandle)) return;
            DataColumn dc = rows.Table.Columns[column.FieldName];
            // A column whose field is not in the table, such as an unbound one, takes no value and
            // raises no event here, unlike DevExpress, which passes the value to
            // CustomUnboundColumnData for saving; the event arguments in this stub only ever ask
            // for data.
            if (dc == null) return;
            rows[rowHandle].Row[dc] = value ?? DBNull.Value;
            // The cell's open editor shows the new value, so that ending the edit keeps it.
            if (LiveGrid is DataGridView g && g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == rowHandle
                && ColumnAt(g.CurrentCell.ColumnIndex) == column) g.RefreshEdit();
            LiveGrid?.InvalidateRow(rowHandle);
            OnCellValueChanged(rowHandle, column);
        }

        /// <summary>Adds a row to the bound table and focuses it.</summary>
        public void AddNewRow()
        {
            if (rows == null) return;
            CommitEdits();
            DataRow row = rows.Table.NewRow();
            // The row joins the table at once with the columns' default values, unlike DevExpress,
            // where a new row stays pending until it is posted or canceled and InitNewRow lets
            // handlers fill it; the loop then finds the row's handle in the view's current order.
            rows.Table.Rows.Add(row);
            for (int i = 0; i < rows.Count; i++)
                if (rows[i].Row == row) FocusedRowHandle = i;
        }

        /// <summary>Deletes the row as its DataView does (an unsaved row leaves Rows, others stay there marked Deleted).</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return;
            CommitEdits();
            rows[rowHandle].Row.Delete();
            FocusedRowHandle = Math.Min(rowHandle, RowCount - 1);
        }

        /// <summary>The first row from startRowHandle whose cell equals value, else GridControl.InvalidRowHandle.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (ValuesEqual(GetRowCellValue(i, column), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Posts a pending cell edit and focuses the grid.</summary>
        public bool Focus()
        {
            CommitEdits();
            return Grid?.Focus() ?? false;
        }

        /// <summary>Writes the shown columns (captions, then one line per row) to an .xls file.</summary>
        public void Export(ExportTarget target, string filePath)
        {
            // The target is ignored and the file is always written in the old Excel .xls format
            // through NPOI, unlike DevExpress, which writes the format that ExportTarget names;
            // numbers go in as numbers, other values as display text, and empty cells are skipped.
            CommitEdits();
            List<GridColumn> shown = ShownColumns();
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int c = 0; c < shown.Count; c++) header.CreateCell(c).SetCellValue(CaptionOf(shown[c]));
            for (int r = 0; r < RowCount; r++)
            {
                var line = sheet.CreateRow(r + 1);
                for (int c = 0; c < shown.Count; c++)
                {
                    object v = GetRowCellValue(r, shown[c]);
                    if (v == null || v is DBNull) continue;
                    if (IsNumber(v)) line.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                    else line.CreateCell(c).SetCellValue(DisplayText(shown[c], v));
                }
            }
            using (var file = File.Create(filePath)) book.Write(file);
        }

        internal override void Attach(GridControl gridControl)
        {
            if (control == gridControl) return;
            control = gridControl;
            GridControl = gridControl;
            DataGridView g = gridControl.Grid;
            g.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) OnCellValueChanged(e.RowIndex, ColumnAt(e.ColumnIndex)); };
            g.CurrentCellChanged += (s, e) => { if (!syncing && g.CurrentCell != null && g.ContainsFocus) focused = g.CurrentCell.RowIndex; };
            g.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && Grid != null) focused = e.RowIndex; };
            g.Sorted += (s, e) => { if (g.CurrentCell != null) focused = g.CurrentCell.RowIndex; };
            g.DataBindingComplete += (s, e) => SyncFocus();
            g.HandleCreated += (s, e) => g.BeginInvoke((Action)SyncFocus);
            g.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0 || Grid == null) return;
                focused = e.RowIndex;
                DoubleClick?.Invoke(this, EventArgs.Empty);
            };
            // A double-click below the rows is the view's too; the focused row stays as it is.
            g.MouseDoubleClick += (s, e) => { if (g.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None) DoubleClick?.Invoke(this, EventArgs.Empty); };
            g.CellFormatting += GridCellFormatting;
            g.CellPainting += GridCellPainting;
            g.CellMouseClick += GridCellMouseClick;
            g.RowPostPaint += GridRowPostPaint;
            g.EditingControlShowing += (s, e) =>
            {
                e.Control.TextChanged -= EditorTextChanged;
                e.Control.TextChanged += EditorTextChanged;
            };
            g.Scroll += (s, e) => control.Footer.Invalidate();
            g.ColumnWidthChanged += (s, e) => control.Footer.Invalidate();
            control.Footer.Paint += FooterPaint;
        }

        internal override void Bind()
        {
            if (control == null || Initializing) return;
            if (rows != null) rows.ListChanged -= RowsChanged;
            rows = control.DataSource as DataView ?? (control.DataSource as DataTable)?.DefaultView;
            if (rows != null) rows.ListChanged += RowsChanged;
            DataGridView g = Grid;
            if (g == null) return;
            syncing = true;
            try
            {
                g.DataSource = null;
                g.Columns.Clear();
                foreach (GridColumn c in ShownColumns())
                {
                    DataColumn dc = rows.Table.Columns[c.FieldName];
                    // Each cell is edited as a plain text box, or as a check box for a bool field,
                    // and never through its ColumnEdit item (no combo, date or lookup popup),
                    // unlike DevExpress, which edits each cell with its column's ColumnEdit;
                    // ButtonEdit columns only get drawn buttons.
                    DataGridViewColumn col = dc?.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    col.DataPropertyName = dc?.ColumnName ?? "";
                    col.Name = c.Name;
                    col.HeaderText = CaptionOf(c);
                    col.Width = c.Width;
                    col.FillWeight = Math.Max(1, c.Width);
                    col.Tag = c;
                    col.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                    if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString)) col.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                    if (c.AppearanceHeader.Options.UseTextOptions && c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (c.ColumnEdit is RepositoryItemCalcEdit || dc != null && IsNumberType(dc.DataType))
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    g.Columns.Add(col);
                }
                g.DataSource = rows;
            }
            finally { syncing = false; }
            ApplyOptions();
            FocusedRowHandle = 0;
        }

        /// <summary>Visible columns in VisibleIndex order whose field is in the data (or that are unbound).</summary>
        List<GridColumn> ShownColumns() =>
            Columns.Where(c => c.Visible && rows != null &&
                               (rows.Table.Columns.Contains(c.FieldName) || c.UnboundType != UnboundColumnType.Bound))
                   .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        bool IsEditable(GridColumn c, DataGridViewColumn col) =>
            OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && col.DataPropertyName != "";

        void ApplyOptions()
        {
            DataGridView g = Grid;
            if (g == null) return;
            foreach (DataGridViewColumn col in g.Columns) col.ReadOnly = !IsEditable((GridColumn)col.Tag, col);
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
            g.MultiSelect = OptionsSelection.MultiSelect;
            control.Footer.Visible = OptionsView.ShowFooter;
            control.Footer.Invalidate();
        }

        /// <summary>Shows the focused handle in the DataGridView (current cell, or none).</summary>
        void SyncFocus()
        {
            DataGridView g = LiveGrid;
            if (g == null || syncing) return;
            syncing = true;
            try
            {
                if (!IsValid(focused) || g.Columns.Count == 0)
                {
                    g.CurrentCell = null;
                    g.ClearSelection();
                }
                else
                {
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused)
                        g.CurrentCell = g[g.CurrentCell?.ColumnIndex ?? 0, focused];
                    if (!g.Rows[focused].Selected)
                    {
                        if (!g.MultiSelect) g.ClearSelection();
                        g.Rows[focused].Selected = true;
                    }
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        /// <summary>Ends a cell edit in progress and posts it to the DataRow.</summary>
        void CommitEdits()
        {
            DataGridView g = Grid;
            if (g == null) return;
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            if (g.CurrentRow?.DataBoundItem is DataRowView view && view.IsEdit) view.EndEdit();
        }

        void RowsChanged(object sender, ListChangedEventArgs e) => control?.Footer.Invalidate();

        void OnCellValueChanged(int rowHandle, GridColumn column)
        {
            if (column == null) return;
            control?.Footer.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < Grid?.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        void EditorTextChanged(object sender, EventArgs e)
        {
            if (Grid is DataGridView g && g.IsCurrentCellInEditMode && g.EditingControl == sender)
                ColumnAt(g.CurrentCell.ColumnIndex)?.ColumnEdit?.RaiseEditValueChanged(sender);
        }

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || Grid.Columns[e.ColumnIndex].DataPropertyName != "") return;
            e.Value = Convert.ToString(GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex)));
            e.FormattingApplied = true;
        }

        void GridRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView g = Grid;
            if (g == null || !g.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, g.RowHeadersWidth - 4, e.RowBounds.Height);
            // The indicator always shows 1-based row numbers here, unlike DevExpress, which draws
            // them only when a CustomDrawRowIndicator handler does.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), g.Font, bounds, g.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        // A column edited by a RepositoryItemButtonEdit shows its buttons at the cell's right; pressing one
        // focuses the row and raises the item's ButtonClick.
        static RepositoryItemButtonEdit ButtonItem(GridColumn c) =>
            c?.ColumnEdit is RepositoryItemButtonEdit item && !(item is RepositoryItemPopupBase) && item.Buttons.Count > 0 ? item : null;

        static int ButtonWidth(Rectangle cell, int count) => Math.Max(1, Math.Min(20, cell.Width / (2 * count)));

        void GridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            RepositoryItemButtonEdit item = e.RowIndex < 0 ? null : ButtonItem(ColumnAt(e.ColumnIndex));
            if (item == null) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            int w = ButtonWidth(e.CellBounds, item.Buttons.Count);
            for (int i = 0; i < item.Buttons.Count; i++)
            {
                var r = new Rectangle(e.CellBounds.Right - (i + 1) * w - 1, e.CellBounds.Top + 1, w, e.CellBounds.Height - 3);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, item.Buttons[i].Kind == ButtonPredefines.Combo ? "▼" : "…", Grid.Font, r,
                    SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }

        void GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            RepositoryItemButtonEdit item = e.RowIndex < 0 || e.Button != MouseButtons.Left ? null : ButtonItem(c);
            if (item == null || !IsEditable(c, Grid.Columns[e.ColumnIndex])) return;
            Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            int index = (cell.Width - 1 - e.X) / ButtonWidth(cell, item.Buttons.Count);
            if (index < 0 || index >= item.Buttons.Count) return;
            FocusedRowHandle = e.RowIndex;
            item.PerformClick(item.Buttons[index]);
        }

        void FooterPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = Grid;
            if (g == null) return;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, control.Footer.Width, 0);
            foreach (DataGridViewColumn col in g.Columns)
            {
                var c = (GridColumn)col.Tag;
                Rectangle r = g.GetColumnDisplayRectangle(col.Index, false);
                if (c.Summary.Count == 0 || r.Width == 0) continue;
                string text = string.Join(" ", c.Summary.Select(s => SummaryText(s, c)));
                TextRenderer.DrawText(e.Graphics, text, g.Font, new Rectangle(r.X, 0, r.Width - 2, control.Footer.Height),
                    g.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        string SummaryText(GridSummaryItem item, GridColumn c)
        {
            // Every summary is a sum whatever its SummaryType, unlike DevExpress, which also
            // counts, averages and takes minimum or maximum; a cell whose text does not parse as a
            // decimal adds nothing, so cells 2, "x" and 3.5 give 5.5.
            decimal sum = 0;
            for (int i = 0; i < RowCount; i++)
                if (decimal.TryParse(Convert.ToString(GetRowCellValue(i, item.FieldName ?? c.FieldName)), out decimal d)) sum += d;
            return string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, sum);
        }

        static string CaptionOf(GridColumn c) => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;

        static string DisplayText(GridColumn c, object v) =>
            !string.IsNullOrEmpty(c.DisplayFormat.FormatString) && v is IFormattable f ? f.ToString(c.DisplayFormat.FormatString, null) : Convert.ToString(v);

        static bool IsNumberType(Type t) => Type.GetTypeCode(t) >= TypeCode.SByte && Type.GetTypeCode(t) <= TypeCode.Decimal;

        static bool IsNumber(object v) => IsNumberType(v.GetType());

        static bool ValuesEqual(object a, object b)
        {
            bool aNull = a == null || a is DBNull, bNull = b == null || b is DBNull;
            if (aNull || bNull) return aNull && bNull;
            if (a.Equals(b)) return true;
            string sa = Convert.ToString(a, CultureInfo.InvariantCulture), sb = Convert.ToString(b, CultureInfo.InvariantCulture);
            return sa == sb ||
                   decimal.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal da) &&
                   decimal.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal db) && da == db;
        }
    }
}
