/*
 * Drives the outbound sale note edit form, the customer and product pickers and the main window
 * through the Ui helper, then queries the server directly to see what was stored. Each test builds
 * a Ui, registers handlers with On<T> for the modal forms it expects to open, runs the scenario
 * inside Run, and reads the collected message box texts from Messages. Server checks come after
 * Run, once the forms are closed. Notes and Lines read the note list and one note's lines with the
 * shared VerifyCode, status and mesg. The count assertions expect two notes before any save, so a
 * third appears only after a successful one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SolvaDex.Tests
{
    public class NoteTests : ServerTest
    {
        /// <summary>
        /// Reads page 1 of the note list, up to 50 notes, with an empty filter; the total row count
        /// is discarded.
        /// </summary>
        DataTable Notes()
        {
            int rowCount;
            return Server.InvOutboundListGetList(out status, out mesg, out rowCount, FormCommon.VerifyCode, 1, 50, "");
        }

        DataTable Lines(int id)
        {
            // Returns every stored line of the note with that OutboundListID; the tests read
            // ProductName, DetailID, Quantity, UnitPrice and Amount from it.
            return Server.InvInvOutboundListsDetailGetByInvOutboundListID(out status, out mesg, FormCommon.VerifyCode, id);
        }

        static void Toolbar(Fm_Outbound_Sale_Edit f, string item)
        {
            // Calls the form's ts_Oper_ItemClicked handler by name, passing the toolbar and the
            // named button as the clicked item, so the form runs the same code as for a real
            // toolbar click.
            ToolStrip ts = Ui.Get<ToolStrip>(f, "ts_Oper");
            Ui.Call(f, "ts_Oper_ItemClicked", ts, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripButton>(f, item)));
        }

        /// <summary>添加行, the product cell's button (the picker answers), then quantity and price.</summary>
        static void AddLine(Fm_Outbound_Sale_Edit f, decimal quantity, decimal price)
        {
            GridView gv = Ui.Get<GridView>(f, "gv");
            Toolbar(f, "tsb_Add");
            // The GridControl hosts a DataGridView; making the product name cell of the focused
            // row current lets BeginEdit open that cell's button editor.
            DataGridView grid = Ui.Get<GridControl>(f, "gc").Controls.OfType<DataGridView>().First();
            grid.CurrentCell = grid.Rows[gv.FocusedRowHandle].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.HeaderText == "商品名称");
            grid.BeginEdit(true); // as the user's click on the cell's button does
            RepositoryItemButtonEdit pick = Ui.Get<RepositoryItemButtonEdit>(f, "riBE_SelectProduct");
            // Clicking the editor's first button opens the product picker, which a handler
            // registered on the Ui answers before the next line runs.
            pick.PerformClick(pick.Buttons[0]);
            // Quantity and price are set after the product is chosen; the form derives Amount from
            // them, e.g. 2 × 12.5 = 25.
            gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["Quantity"], quantity);
            gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["UnitPrice"], price);
        }

        static void PickRow(Form picker, int row)
        {
            // Double-clicking a row in a picker's grid is what the pickers treat as a choice.
            Ui.DoubleClickRow(Ui.Get<GridControl>(picker, "gc"), row);
        }

        [Fact]
        public void NewNote_CustomerAndTwoPickedLinesAreSavedWithTheirTotals()
        {
            // The customer picker takes row 1. The two product picker handlers take rows 1 and 3
            // for the first and second AddLine, which fixes the order of the expected line names.
            Ui ui = new Ui()
                .On<Fm_SelectCustomer>(f => PickRow(f, 1))
                .On<Fm_Select_Storage_Product>(f => PickRow(f, 1))
                .On<Fm_Select_Storage_Product>(f => PickRow(f, 3));
            ui.Run(() =>
            {
                using (Fm_Outbound_Sale_Edit f = new Fm_Outbound_Sale_Edit())
                {
                    f.Show();
                    // A new note starts with today's date in yyyy-MM-dd and the logged-in user's
                    // name as the maker.
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Ui.Get<DateEdit>(f, "txt_RequestDate").Text);
                    Assert.Equal("管理员", Ui.Get<TextEdit>(f, "txt_MakeBillMan").Text);
                    ButtonEdit customer = Ui.Get<ButtonEdit>(f, "sEdt_Customer");
                    // Picking a customer fills both the customer box and the consignee box.
                    customer.PerformClick(customer.Properties.Buttons[0]);
                    Assert.Equal("顺达商行", customer.Text);
                    Assert.Equal("李娜", Ui.Get<TextEdit>(f, "txt_Consignee").Text);

                    AddLine(f, 2, 12.5m);
                    AddLine(f, 3, 4m);
                    GridView gv = Ui.Get<GridView>(f, "gv");
                    // First line: 2 × 12.5 = 25. Second line: 3 × 4 = 12. The saved note is
                    // therefore expected to total quantity 5 and amount 37.
                    Assert.Equal(25m, Convert.ToDecimal(gv.GetRowCellValue(0, "Amount")));
                    Assert.Equal("原味薯片", gv.GetRowCellValue(1, "ProductName"));
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            });
            Assert.Equal(new[] { "保存成功!" }, ui.Messages);
            // The test expects the newly saved note to come first in the list.
            DataRow note = Notes().Rows[0];
            Assert.Equal(3, Notes().Rows.Count);
            Assert.Equal("顺达商行", note["OrgName"]);
            Assert.Equal(5m, note["Quantity"]);
            Assert.Equal(37m, note["Amount"]);
            DataTable lines = Lines((int)note["OutboundListID"]);
            // Lines are expected back in the order they were added.
            Assert.Equal(new[] { "绿茶饮料", "原味薯片" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));
        }

        [Fact]
        public void NoteWithoutLinesIsRefusedAndNotSaved()
        {
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_Outbound_Sale_Edit f = new Fm_Outbound_Sale_Edit())
                {
                    f.Show();
                    // With no lines the save is refused: the form stays open and the note count
                    // stays at two.
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                }
            });
            Assert.Equal(new[] { "您还没有添加出库单行!" }, ui.Messages);
            Assert.Equal(2, Notes().Rows.Count);
        }

        [Fact]
        public void EditNote_LoadsIt_RemovedLineIsDeletedOnTheServer()
        {
            // The note's second line is the one that must survive, because the test deletes the
            // first line in the grid.
            DataTable before = Lines(1);
            int kept = (int)before.Rows[1]["DetailID"];
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_Outbound_Sale_Edit f = new Fm_Outbound_Sale_Edit { OutboundListID = 1 })
                {
                    f.Show();
                    Assert.Equal("FH20240105001", Ui.Get<TextEdit>(f, "txt_PO_SN").Text);
                    Assert.Equal("华兴贸易有限公司", Ui.Get<ButtonEdit>(f, "sEdt_Customer").Text);
                    GridView gv = Ui.Get<GridView>(f, "gv");
                    Assert.Equal(2, gv.RowCount);
                    // Only the focused row is removed, and only from the grid; the deletion
                    // reaches the server when OK saves the note.
                    gv.FocusedRowHandle = 0;
                    Toolbar(f, "tsb_Delete");
                    Assert.Equal(1, gv.RowCount);
                    Ui.Get<TextEdit>(f, "txt_Remark").Text = "改过";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                }
            });
            Assert.Equal(new[] { "保存成功!" }, ui.Messages);
            Assert.Equal(new[] { kept }, Lines(1).Rows.Cast<DataRow>().Select(r => (int)r["DetailID"]));
            Assert.Equal("改过", Server.InvOutboundListGetByID(out status, out mesg, FormCommon.VerifyCode, 1).Remark);
            // The other note keeps both of its lines, so the deletion touched only the edited
            // note.
            Assert.Equal(2, Lines(2).Rows.Count);
        }

        [Fact]
        public void NoteThatCannotBeLoadedIsToldAndClosed()
        {
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_Outbound_Sale_Edit f = new Fm_Outbound_Sale_Edit { OutboundListID = 99 })
                {
                    // ID 99 does not exist, so loading fails inside ShowDialog: the form reports
                    // the error and closes without an OK result, and nothing is saved.
                    Assert.NotEqual(DialogResult.OK, f.ShowDialog());
                }
            });
            Assert.Equal(new[] { "读取发货单出错：发货单不存在" }, ui.Messages);
            Assert.Equal(2, Notes().Rows.Count);
        }

        [Fact]
        public void CustomerPicker_ReturnsTheChosenCustomer_NothingWhenClosed()
        {
            new Ui().Run(() =>
            {
                using (Fm_SelectCustomer f = new Fm_SelectCustomer())
                {
                    f.Show();
                    // The keyword search narrows the list to a single customer, which row 0 then
                    // picks.
                    Ui.Get<ToolStripTextBox>(f, "tsTxtKey").Text = "明珠";
                    Ui.Get<ToolStripButton>(f, "tsb_Search").PerformClick();
                    Assert.Equal(1, Ui.Get<GridView>(f, "gv").RowCount);
                    PickRow(f, 0);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    // A pick sets DialogResult to OK and fills every Sel property from the chosen
                    // customer.
                    Assert.Equal(3, f.SelUserID);
                    Assert.Equal("明珠超市", f.SelUserName);
                    Assert.Equal("王芳", f.SelContactMan);
                    Assert.False(string.IsNullOrEmpty(f.SelContactPhone));
                    Assert.False(string.IsNullOrEmpty(f.SelAddress));
                }
                using (Fm_SelectCustomer f = new Fm_SelectCustomer())
                {
                    f.Show();
                    Ui.Get<Button>(f, "btnCancel").PerformClick();
                    // Cancel leaves SelUserID at 0, which is how callers can tell that nothing was
                    // chosen.
                    Assert.Equal(0, f.SelUserID);
                }
            });
        }

        [Fact]
        public void Print_ShowsTheFocusedNoteWithItsLines()
        {
            string preview = null;
            // The second argument limits this handler to forms that contain a txtPreview control.
            // The handler copies the preview text and closes the form so Run can continue.
            Ui ui = new Ui().On<Form>(p => { preview = p.Controls["txtPreview"].Text; p.Close(); }, p => p.Controls.ContainsKey("txtPreview"));
            ui.Run(() =>
            {
                using (Fm_Main f = new Fm_Main())
                {
                    f.Show();
                    GridView gv = Ui.Get<GridView>(f, "gv");
                    // LocateByValue searches from row 0 for the row whose OutboundListID is 1, and
                    // that note becomes the focused one.
                    gv.FocusedRowHandle = gv.LocateByValue(0, gv.Columns["OutboundListID"], 1);
                    Ui.Get<ToolStripButton>(f, "tsb_Print").PerformClick();
                }
            });
            Assert.Contains("FH20240105001", preview);
            Assert.Contains("华兴贸易有限公司", preview);
            // The consignee's name and phone are expected on one pipe-separated line of the
            // preview.
            Assert.Contains("收件人姓名： | 张伟 | 收件人电话： | 13800138001", preview);
            foreach (DataRow line in Lines(1).Rows)
            {
                Assert.Contains((string)line["ProductName"], preview);
                // Quantity is formatted with 0.##, so a stored 2.00 must appear as 2.
                Assert.Contains(((decimal)line["Quantity"]).ToString("0.##"), preview);
                // Unit price and amount appear side by side, separated by " | ", in their default
                // string form.
                Assert.Contains(line["UnitPrice"] + " | " + line["Amount"], preview);
            }
            // The other note's number must not appear: only the focused note is printed.
            Assert.DoesNotContain("FH20240108001", preview);
        }
    }
}
