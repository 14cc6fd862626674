/*
 * Shared call credential and page size, plus paging arithmetic for a BindingNavigator bound to a
 * list of page numbers instead of rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SolvaDex
{
    /// <summary>
    /// 窗体公用：调用凭据和分页
    /// </summary>
    public static class FormCommon
    {
        /// <summary>
        /// 每次调用服务端时传递的用户信息，登录时设置
        /// </summary>
        public static string VerifyCode = "";

        /// <summary>
        /// 分页大小
        /// </summary>
        public static int PageSize = 20;

        /// <summary>
        /// 总页数，至少 1 页
        /// </summary>
        public static int GetPageCount(int rowCount, int pageSize)
        {
            // Rounds up: 41 rows at 20 per page gives (41+19)/20 = 3. Zero rows gives 0, which is
            // raised to 1. A pageSize of 0 throws DivideByZeroException.
            return Math.Max(1, (rowCount + pageSize - 1) / pageSize);
        }

        /// <summary>
        /// 设置分页导航的页数和当前页，返回显示的页数文字
        /// </summary>
        public static string PageControlSet(BindingSource bs, BindingNavigator nav, int rowCount, int pageSize, int pageIndex)
        {
            int pageCount = GetPageCount(rowCount, pageSize);
            // The navigator counts pages because its source holds the numbers 1 to pageCount.
            bs.DataSource = Enumerable.Range(1, pageCount).ToList();
            nav.BindingSource = bs;
            // Keeps pageIndex within 1 to pageCount, then converts it to the zero-based Position:
            // asking for page 5 of 3 gives Position 2.
            bs.Position = Math.Min(Math.Max(pageIndex, 1), pageCount) - 1;
            return string.Format("共{0}条 {1}页", rowCount, pageCount);
        }

        /// <summary>
        /// 按分页按钮的文字（首页 / 上一页 / 下一页 / 末页）得到新的页码
        /// </summary>
        public static int GetPageIndexByItemText(string itemText, int rowCount, int pageIndex, int pageSize)
        {
            int pageCount = GetPageCount(rowCount, pageSize);
            switch (itemText)
            {
                case "首页": pageIndex = 1; break;
                case "上一页": pageIndex--; break;
                case "下一页": pageIndex++; break;
                case "末页": pageIndex = pageCount; break;
            }
            // Unknown button text leaves the index unchanged, and the clamp stops 上一页 on page 1
            // from going below 1.
            return Math.Min(Math.Max(pageIndex, 1), pageCount);
        }
    }
}
