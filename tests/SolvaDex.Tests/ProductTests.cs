/*
 * Exercises the product management window, the product edit and import dialogs and the storage
 * product picker. Each test checks both the grid and the server. Focusing a category node in the
 * tl_Sort tree reloads the product grid, which Names reads in display order. Page, Click and
 * Select drive the navigator, the toolbar and the row selection. Manage opens Fm_ProductManage
 * with a chosen PageSize inside Ui.Run, so dialogs opened from the body are answered by that Ui's
 * handlers. Sort ID 0 lists every category: the seed holds eight products, so one copy makes nine
 * and deleting two leaves six.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SolvaDex.AlneLix;
using Xunit;

namespace SolvaDex.Tests
{
    public class ProductTests : ServerTest
    {
        DataTable Products(int sortID, string key = "")
        {
            int rowCount;
            // Reads page 1, up to 100 products, of one category (0 for all), filtered by key; the
            // total row count is discarded.
            return Server.ProductInfoGetList(out status, out mesg, out rowCount, FormCommon.VerifyCode, 1, 100, sortID, key);
        }

        ProductInfoObject Product(int id)
        {
            // The tests expect null once the product has been deleted.
            return Server.ProductInfoGeByProductID(out status, out mesg, FormCommon.VerifyCode, id);
        }

        static TreeListNode Node(TreeListNodes nodes, int sortID)
        {
            // Depth-first search: a node is matched before its children are searched, and the
            // children are searched before the next sibling; the result is null when no node has
            // that SortID.
            foreach (TreeListNode n in nodes)
            {
                TreeListNode found = Convert.ToInt32(n.GetValue("SortID")) == sortID ? n : Node(n.Nodes, sortID);
                if (found != null) return found;
            }
            return null;
        }

        static void FocusSort(Form f, int sortID)
        {
            TreeList tl = Ui.Get<TreeList>(f, "tl_Sort");
            // Setting FocusedNode is what makes the form reload its grid for that category.
            tl.FocusedNode = Node(tl.Nodes, sortID);
        }

        static string[] Names(Form f)
        {
            GridView gv = Ui.Get<GridView>(f, "gv");
            // Reads ProductName from rows 0 to RowCount − 1 in the order the view shows them.
            return Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetRowCellValue(i, "ProductName")).ToArray();
        }

        static void Click(Form f, string button)
        {
            Ui.Get<ToolStripButton>(f, button).PerformClick();
        }

        static void Page(Form f, string item)
        {
            BindingNavigator nav = Ui.Get<BindingNavigator>(f, "bindingNav1");
            // Finds the navigator item by its Text and calls bindingNav1_ItemClicked by name with
            // it, as a click on that item would.
            Ui.Call(f, "bindingNav1_ItemClicked", nav, new ToolStripItemClickedEventArgs(nav.Items.Cast<ToolStripItem>().First(i => i.Text == item)));
        }

        static void Select(Form f, params int[] rows)
        {
            GridView gv = Ui.Get<GridView>(f, "gv");
            DataGridView grid = Ui.Get<GridControl>(f, "gc").Controls.OfType<DataGridView>().First();
            // The first given row becomes focused; at least one row must be passed.
            gv.FocusedRowHandle = rows[0];
            // The hosted DataGridView's selection is cleared first, so multi-row commands act on
            // exactly the given rows.
            grid.ClearSelection();
            foreach (int r in rows) grid.Rows[r].Selected = true;
        }

        static void Manage(Action<Fm_ProductManage> body, Ui ui = null, int pageSize = 20)
        {
            (ui ?? new Ui()).Run(() =>
            {
                using (Fm_ProductManage f = new Fm_ProductManage { PageSize = pageSize })
                {
                    f.Show();
                    body(f);
                }
            });
        }

        [Fact]
        public void Browse_ACategoryListsItsProductsPageByPage()
        {
            Manage(f =>
            {
                // Even before a category is focused, the first page holds two rows at page size 2.
                Assert.Equal(2, Names(f).Length);
                FocusSort(f, 4);
                Assert.Equal(new[] { "绿茶饮料", "乌龙茶饮料" }, Names(f));
                FocusSort(f, 1);
                // Category 1 lists five products, including those shown under categories 4 and 5.
                // At two per page that makes 3 pages, and the page count label contains the total
                // of 5.
                Assert.Equal(new[] { "茶叶礼盒", "绿茶饮料" }, Names(f));
                Assert.Contains("5", Ui.Get<ToolStripLabel>(f, "tsPageCount").Text);
                BindingNavigator nav = Ui.Get<BindingNavigator>(f, "bindingNav1");
                Page(f, "下一页");
                Assert.Equal(new[] { "乌龙茶饮料", "原味薯片" }, Names(f));
                // Last goes to page 3, and Next on the last page stays on 3, which holds only the
                // fifth product.
                Page(f, "末页");
                Page(f, "下一页");
                Assert.Equal(new[] { "苏打饼干" }, Names(f));
                Assert.Equal("3", nav.PositionItem.Text);
                Assert.EndsWith("3", nav.CountItem.Text);
                // First goes to page 1, and Previous on page 1 stays on page 1.
                Page(f, "首页");
                Page(f, "上一页");
                Assert.Equal(new[] { "茶叶礼盒", "绿茶饮料" }, Names(f));
            }, pageSize: 2);
        }

        [Fact]
        public void Search_KeywordOverAllCategories_FromTheFirstPage()
        {
            Manage(f =>
            {
                FocusSort(f, 1);
                // The search starts from page 1 even though the category list was on its last
                // page.
                Page(f, "末页");
                ToolStripTextBox key = Ui.Get<ToolStripTextBox>(f, "tsTxtKey");
                key.Text = "纸";
                Click(f, "tsbQuery");
                // The keyword matches three products across categories; at two per page the third
                // is alone on page 2.
                Assert.Equal(new[] { "抽纸", "卷纸" }, Names(f));
                Page(f, "下一页");
                Assert.Equal(new[] { "A4复印纸" }, Names(f));
                key.Text = "饮料";
                // Pressing Return in the key box runs the same search as the query button.
                Ui.Call(f, "tsTxtKey_KeyDown", key, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "绿茶饮料", "乌龙茶饮料" }, Names(f));
            }, pageSize: 2);
        }

        [Fact]
        public void Add_NewProductInTheFocusedCategory_NoCategoryIsTold()
        {
            Ui ui = new Ui().On<Fm_ProductInfoEdit>(e =>
            {
                Ui.Get<TextBox>(e, "txt_ProductName").Text = "面巾纸";
                Ui.Get<TextBox>(e, "txt_SalePrice").Text = "3.5";
                Ui.Get<Button>(e, "btnOK").PerformClick();
            });
            Manage(f =>
            {
                // With category 6 focused the new product is saved there and appears after its two
                // existing products.
                FocusSort(f, 6);
                Click(f, "tsbAdd");
                Assert.Equal(new[] { "抽纸", "卷纸", "面巾纸" }, Names(f));
                // With no category focused, Add only shows a message, which is the single message
                // the test expects.
                Ui.Get<TreeList>(f, "tl_Sort").FocusedNode = null;
                Click(f, "tsbAdd");
            }, ui);
            Assert.Equal(new[] { "请先选择分类！" }, ui.Messages);
            DataRow added = Products(6).Rows[2];
            Assert.Equal(3.5m, added["SalePrice"]);
        }

        [Fact]
        public void Edit_LoadsTheProductAndSavesTheChange()
        {
            string loaded = null;
            Ui ui = new Ui().On<Fm_ProductInfoEdit>(e =>
            {
                loaded = Ui.Get<TextBox>(e, "txt_ProductName").Text;
                Ui.Get<TextBox>(e, "txt_ProductName").Text = "A4复印纸(80g)";
                Ui.Get<Button>(e, "btnOK").PerformClick();
            });
            Manage(f =>
            {
                FocusSort(f, 3);
                Ui.Get<GridView>(f, "gv").FocusedRowHandle = 0;
                Ui.DoubleClickRow(Ui.Get<GridControl>(f, "gc"), 0);
                Assert.Equal(new[] { "A4复印纸(80g)" }, Names(f));
            }, ui);
            Assert.Equal("A4复印纸", loaded);
            Assert.Equal("A4复印纸(80g)", Product(8).ProductName);
            // Editing changes only the name; the product stays in category 3.
            Assert.Equal(3, Product(8).SortID);
        }

        [Fact]
        public void CopyAdd_SavesANewProductFromTheFocusedOne()
        {
            Ui ui = new Ui().On<Fm_ProductInfoEdit>(e =>
            {
                Ui.Get<TextBox>(e, "txt_ProductCode").Text = "COPY-1";
                Ui.Get<Button>(e, "btnOK").PerformClick();
            });
            Manage(f =>
            {
                FocusSort(f, 4);
                Ui.Get<GridView>(f, "gv").FocusedRowHandle = 0;
                Click(f, "tsb_CopyAdd");
                Assert.Equal(new[] { "绿茶饮料", "乌龙茶饮料", "绿茶饮料" }, Names(f));
            }, ui);
            DataRow copy = Products(4).Rows[2];
            Assert.Equal("COPY-1", copy["ProductCode"]);
            Assert.Equal(9, Products(0).Rows.Count);
            Assert.Equal(Product(2).SalePrice, copy["SalePrice"]);
            // The source product keeps its own code.
            Assert.Equal("SP0002", Product(2).ProductCode);
        }

        [Fact]
        public void Delete_AfterConfirmEverySelectedProductIsDeleted_CancelKeepsThem()
        {
            // The first delete confirmation is answered Cancel and the second OK, so the first
            // delete keeps both products and the second removes them.
            Ui ui = new Ui().Answer(DialogResult.Cancel).Answer(DialogResult.OK);
            Manage(f =>
            {
                FocusSort(f, 5);
                Select(f, 0, 1);
                Click(f, "tsbDelete");
                Assert.Equal(2, Names(f).Length);
                Select(f, 0, 1);
                Click(f, "tsbDelete");
                Assert.Empty(Names(f));
            }, ui);
            // Each delete attempt shows one message, so two in all.
            Assert.Equal(2, ui.Messages.Count);
            Assert.Null(Product(4));
            Assert.Null(Product(5));
            Assert.Equal(6, Products(0).Rows.Count);
        }

        [Fact]
        public void Move_SelectedProductsGoToTheChosenCategory()
        {
            // The category picker focuses category 3 and confirms. Both selected products then
            // leave category 6's list and follow category 3's existing product.
            Ui ui = new Ui().On<Fm_SelectProductSort>(s =>
            {
                FocusSort(s, 3);
                Ui.Get<Button>(s, "btnOK").PerformClick();
            });
            Manage(f =>
            {
                FocusSort(f, 6);
                Select(f, 0, 1);
                Click(f, "tsb_EditProductSort");
                Assert.Empty(Names(f));
            }, ui);
            Assert.Equal(new[] { "抽纸", "卷纸", "A4复印纸" }, Products(3).Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));
        }

        [Fact]
        public void ExportToXls_ThenImportThatFileIntoAnotherCategory()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Ui ui = new Ui()
                .On<Form>(d => Ui.FileDialog(d, file), Ui.IsFileDialog)
                .On<Fm_ProductInfo_Import>(i =>
                {
                    // LoadFile is called directly with the exported file; its two data rows must
                    // appear before OK imports them.
                    i.LoadFile(file);
                    Assert.Equal(2, Ui.Get<GridView>(i, "gv").RowCount);
                    Ui.Get<Button>(i, "btnOK").PerformClick();
                });
            Manage(f =>
            {
                FocusSort(f, 4);
                Click(f, "tsp_Export");
                using (FileStream s = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(s).GetSheetAt(0);
                    IRow captions = sheet.GetRow(0);
                    // The name column is found by its caption in the header row, not by its
                    // position.
                    int name = Enumerable.Range(0, captions.LastCellNum).First(c => captions.GetCell(c).StringCellValue == "商品名称");
                    // LastRowNum is zero-based: the header row plus two products gives 2.
                    Assert.Equal(2, sheet.LastRowNum);
                    Assert.Equal("绿茶饮料", sheet.GetRow(1).GetCell(name).StringCellValue);
                }
                FocusSort(f, 3);
                Click(f, "tsb_Import");
                // Imported products are appended after the target category's existing one.
                Assert.Equal(new[] { "A4复印纸", "绿茶饮料", "乌龙茶饮料" }, Names(f));
            }, ui);
            File.Delete(file);
            Assert.Equal(new[] { "成功导入2条商品！" }, ui.Messages);
            DataRow imported = Products(3).Rows[1];
            // The imported row carries the same price and code as the product it was exported
            // from.
            Assert.Equal(Product(2).SalePrice, imported["SalePrice"]);
            Assert.Equal(Product(2).ProductCode, imported["ProductCode"]);
        }

        [Fact]
        public void Picker_CategoryAndKeyword_DoubleClickReturnsTheProduct()
        {
            new Ui().Run(() =>
            {
                using (Fm_Select_Storage_Product f = new Fm_Select_Storage_Product())
                {
                    f.Show();
                    FocusSort(f, 5);
                    // Category 5 holds two products.
                    Assert.Equal(new[] { "原味薯片", "苏打饼干" }, Names(f));
                    // A double-click below the rows while no row is focused picks nothing.
                    DataGridView grid = Ui.Get<GridControl>(f, "gc").Controls.OfType<DataGridView>().First();
                    Ui.Call(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, grid.Height - 30, 0));
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Ui.Get<ToolStripTextBox>(f, "tsTxtKey").Text = "乌龙";
                    Click(f, "tsb_Search");
                    Assert.Equal(new[] { "乌龙茶饮料" }, Names(f));
                    Ui.DoubleClickRow(Ui.Get<GridControl>(f, "gc"), 0);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    // A double-click on a row sets DialogResult to OK and fills ProductID,
                    // ProductName and GoodsUnitName from that product.
                    Assert.Equal(3, f.ProductID);
                    Assert.Equal("乌龙茶饮料", f.ProductName);
                    Assert.Equal(Product(3).GoodsUnitName, f.GoodsUnitName);
                }
            });
        }

        [Fact]
        public void Picker_CopyAddShowsTheCopyInItsCategory()
        {
            Ui ui = new Ui().On<Fm_ProductInfoEdit>(e =>
            {
                Ui.Get<TextBox>(e, "txt_ProductName").Text = "大包薯片";
                Ui.Get<Button>(e, "btnOK").PerformClick();
            });
            ui.Run(() =>
            {
                using (Fm_Select_Storage_Product f = new Fm_Select_Storage_Product())
                {
                    f.Show();
                    Ui.Get<ToolStripTextBox>(f, "tsTxtKey").Text = "薯片";
                    Click(f, "tsb_Search");
                    // The key is cleared before the copy, so the refresh shows the copy's whole
                    // category rather than only the rows that match the keyword.
                    Ui.Get<ToolStripTextBox>(f, "tsTxtKey").Text = "";
                    Ui.Get<GridView>(f, "gv").FocusedRowHandle = 0;
                    Click(f, "tsb_CopyAdd");
                    // The copy follows the other product of its category.
                    Assert.Equal(new[] { "原味薯片", "苏打饼干", "大包薯片" }, Names(f));
                }
            });
        }
    }
}
