/*
 * Checks FormCommon paging, SafeConvert fallbacks, the import dialog's checks and the product edit
 * dialog's empty-name check without going through the main windows. WriteXls builds a one-sheet
 * .xls from string rows, with the first row as column captions, and the import test loads it into
 * Fm_ProductInfo_Import.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxsaZo.Portal.Facilities;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace SolvaDex.Tests
{
    public class RuleTests : ServerTest
    {
        [Fact]
        public void Paging_PageIndexStaysWithinThePageCount()
        {
            // Arguments are item text, total rows, current page and page size. 45 rows at 20 per
            // page make 3 pages (ceil of 45/20). Previous from page 1 stays 1, Last gives 3, First
            // gives 1, Next with 0 rows stays 1, and an unrecognised item keeps the current page
            // 2.
            Assert.Equal(1, FormCommon.GetPageIndexByItemText("上一页", 45, 1, 20));
            Assert.Equal(3, FormCommon.GetPageIndexByItemText("末页", 45, 1, 20));
            Assert.Equal(1, FormCommon.GetPageIndexByItemText("首页", 45, 3, 20));
            Assert.Equal(1, FormCommon.GetPageIndexByItemText("下一页", 0, 1, 20));
            Assert.Equal(2, FormCommon.GetPageIndexByItemText("位置", 45, 2, 20));

            BindingSource bs = new BindingSource();
            BindingNavigator nav = new BindingNavigator(true);
            // PageControlSet returns the total and page count as text, fills the binding source
            // with one entry per page (3), and sets Position to the zero-based page, so page 2
            // gives 1.
            Assert.Equal("共45条 3页", FormCommon.PageControlSet(bs, nav, 45, 20, 2));
            Assert.Equal(3, bs.Count);
            Assert.Equal(1, bs.Position);
        }

        [Fact]
        public void SafeConvert_EmptyOrUnreadableValuesGiveZero()
        {
            // DBNull and empty text give 0, surrounding spaces are ignored, and an unparsable date
            // gives DateTime.MinValue.
            Assert.Equal(0, SafeConvert.ToInt32(DBNull.Value));
            Assert.Equal(42, SafeConvert.ToInt32(" 42 "));
            Assert.Equal((short)7, SafeConvert.ToInt16(7));
            Assert.Equal(0m, SafeConvert.ToDecimal(""));
            Assert.Equal(12.5m, SafeConvert.ToDecimal("12.5"));
            Assert.Equal(DateTime.MinValue, SafeConvert.ToDateTime("not a date"));
            Assert.Equal(new DateTime(2024, 1, 5), SafeConvert.ToDateTime("2024-01-05"));
        }

        [Fact]
        public void Import_FileWithoutNameColumnIsTold_RowsWithoutNameAreSkipped()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_ProductInfo_Import f = new Fm_ProductInfo_Import { SortID = 3 })
                {
                    f.Show();
                    // Without a name caption column the import stops with a message before any
                    // data row is read.
                    WriteXls(file, new[] { "商品编码", "备注" }, new[] { "X1", "" });
                    f.LoadFile(file);
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    // The first data row has an empty name and is skipped. The second row's price
                    // "abc" cannot be read, so that product is imported with price 0.
                    WriteXls(file, new[] { "商品名称", "预设售价" }, new[] { "", "1" }, new[] { "订书机", "abc" });
                    f.LoadFile(file);
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                }
            });
            File.Delete(file);
            Assert.Equal(new[] { "文件中没有商品名称列！", "没有可导入的数据！", "成功导入1条商品！" }, ui.Messages);
            int rowCount;
            DataTable office = Server.ProductInfoGetList(out status, out mesg, out rowCount, FormCommon.VerifyCode, 1, 20, 3, "订书机");
            // Assert.Single fails unless exactly one product matches, so the skipped row was not
            // stored.
            Assert.Equal(0m, Assert.Single(office.Rows.Cast<DataRow>())["SalePrice"]);
        }

        static void WriteXls(string file, params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("商品");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                // Every cell is written as a string, so prices reach the importer as text.
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream s = File.Create(file)) book.Write(s);
        }

        [Fact]
        public void ProductEdit_EmptyNameIsToldAndNotSaved()
        {
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_ProductInfoEdit f = new Fm_ProductInfoEdit { ProductID = 8 })
                {
                    f.Show();
                    // A name of only a space counts as empty: the form stays open and product 8
                    // keeps its stored name.
                    Ui.Get<TextBox>(f, "txt_ProductName").Text = " ";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                }
            });
            Assert.Equal(new[] { "请输入商品名称！" }, ui.Messages);
            Assert.Equal("A4复印纸", Server.ProductInfoGeByProductID(out status, out mesg, FormCommon.VerifyCode, 8).ProductName);
        }
    }
}
