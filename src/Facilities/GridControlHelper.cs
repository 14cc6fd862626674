/*
 * Helpers that give DevExpress grids a read-only list look and read the focused row's key as an
 * int through SafeConvert.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace IxsaZo.Portal.Facilities
{
    /// <summary>
    /// 表格控件的通用设置
    /// </summary>
    public static class GridControlHelper
    {
        /// <summary>
        /// 只读列表：整行选择，不分组
        /// </summary>
        public static void FormatGridControl(GridControl gc)
        {
            GridView gv = gc.MainView as GridView;
            if (gv == null) return;
            gv.OptionsBehavior.Editable = false;
            gv.OptionsView.ShowGroupPanel = false;
            SetRowIndicator(gv);
        }

        /// <summary>
        /// 表格的提示文字
        /// </summary>
        public static void SetGridDisplayText(GridView gv)
        {
            gv.GroupPanelText = "拖动列标题到此处分组";
        }

        /// <summary>
        /// 行指示器显示行号
        /// </summary>
        public static void SetRowIndicator(GridView gv)
        {
            gv.OptionsView.ShowIndicator = true;
            gv.IndicatorWidth = 40;
        }

        /// <summary>
        /// 当前行第一列的 ID，没有当前行时为 0
        /// </summary>
        public static int GetID(GridView gv)
        {
            // Returns 0 when no row is focused (negative handle), when the handle is past the last
            // row, or when the view has no columns.
            if (gv.FocusedRowHandle < 0 || gv.FocusedRowHandle >= gv.RowCount || gv.Columns.Count == 0) return 0;
            // Columns[0] is the first column in the collection, even if hidden, so the key column
            // must be added first; text that is not an int gives 0.
            return SafeConvert.ToInt32(gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns[0].FieldName));
        }
    }
}
