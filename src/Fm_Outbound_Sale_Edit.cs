/*
 * Edits one outbound document: a header of customer, consignee, shipping and remark fields, plus a
 * grid of detail lines. On load the header is fetched by OutboundListID, or a new one is started
 * with today's date and the current user. The detail lines are fetched into a DataTable that is
 * bound straight to the grid. Toolbar buttons add and remove lines, a product dialog fills the
 * product columns, and editing Quantity or UnitPrice recomputes Amount. On OK the bound table is
 * totalled, the header object ilo is filled from the controls and sent with that table to the
 * service, and then the stored IDs of removed lines are sent for deletion.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using SolvaDex.AlneLix;

namespace SolvaDex
{
    public partial class Fm_Outbound_Sale_Edit : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Button btnCancel;
        private Button btnOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        public int OutboundTypeID = 0;
        /// <summary>
        /// Set by the caller before the form is shown; above zero means an existing document is
        /// edited, zero means a new one.
        /// </summary>
        public int OutboundListID = 0;
        public bool ReadOnly = false;
        private int SelCustomerID = 0;
        private DataTable dtProduct = null;
        /// <summary>
        /// Detail IDs of removed lines, keyed 0, 1, 2… in the order they were removed, so
        /// SaveHeader can read them back by position.
        /// </summary>
        private Dictionary<int, int> delList = new Dictionary<int, int>();
        /// <summary>
        /// Header object: loaded or created in InitData, then overwritten from the controls in
        /// SaveHeader and passed to the service.
        /// </summary>
        private InvOutboundListObject ilo = null;
        
        public Fm_Outbound_Sale_Edit()
        {
            InitializeComponent();
        }

        private void Fm_Outbound_Sale_Edit_Load(object sender, EventArgs e)
        {
            // The grid helpers run before InitData and Init_PO_Line bind any data.
            GridControlHelper.SetGridDisplayText(gv);
            GridControlHelper.SetRowIndicator(gv);
            InitData();
            Init_PO_Line();
        }

        private void InitData()
        {
            if (OutboundListID > 0)
            {
                // A null result means the read failed, and x_return_mesg carries the reason shown
                // below.
                ilo = ASClient.InvOutboundListGetByID(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, OutboundListID);

                if (ilo != null)
                {
                    txt_PO_SN.Text = ilo.OutboundListSN; //单据编号
                    // Stored as yyyy-MM-dd text to match the editor's format; SaveHeader parses it
                    // back with SafeConvert.ToDateTime.
                    txt_RequestDate.Text = ilo.OutboundDate.ToString("yyyy-MM-dd");
                    txt_SaleOrderSN.Text = ilo.OrderSN;
                    // The customer's ID is kept in Tag while the box shows the name; SaveHeader
                    // reads the ID from Tag.
                    sEdt_Customer.Tag = ilo.OrgID;
                    sEdt_Customer.Text = ilo.OrgName;
                    txt_Consignee.Text = ilo.Consignee;
                    txt_ConsigneePhone.Text = ilo.ConsigneePhone;
                    txt_ConsigneeAddress.Text = ilo.ConsigneeAddress;
                    txt_ExpressCompany.Text = ilo.ExpressCompany;
                    txt_TrackingNumber.Text = ilo.TrackingNumber;
                    txt_RealFreight.Text = ilo.RealFreight.ToString();
                    txt_MakeBillMan.Text = ilo.MakeBillMan;
                    txt_Remark.Text = ilo.Remark;

                }
                else
                {
                    MessageBox.Show("读取发货单出错：" + x_return_mesg);
                    // Close does not stop the Load handler, so Init_PO_Line still runs after
                    // InitData returns.
                    this.Close();
                }
            }
            else
            {
                ilo = new InvOutboundListObject();
                txt_RequestDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                txt_MakeBillMan.Text = CurrentUserName;
            }
        }

        private void Init_PO_Line()
        {
            string strMessage = "";
            string strTrace;
            // For a new document this is called with ID 0. The returned table becomes the grid
            // source, and GetStorageDetail casts it back to DataTable, so the source must stay a
            // DataTable.
            DataTable dtSource = ASClient.InvInvOutboundListsDetailGetByInvOutboundListID(out strMessage, out strTrace, FormCommon.VerifyCode, OutboundListID);

            gc.DataSource = dtSource;
        }

        private void ts_Oper_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Moving focus off the grid and back is meant to let it finish any open cell edit
            // before rows are added or removed.
            btnCancel.Focus();
            gv.Focus();

            // Buttons are matched by caption text, so each toolbar caption must stay distinct.
            if (e.ClickedItem.Text == tsb_Add.Text)
            {
                gv.AddNewRow();
            }
            if(e.ClickedItem.Text == tsb_Delete.Text)
            {
                // Negative handles, such as no focused row or the new-item row, are skipped.
                if(gv.FocusedRowHandle > -1)
                {
                    int DetailID = SafeConvert.ToInt32(gv.GetRowCellValue(gv.FocusedRowHandle, "DetailID"));
                    // A new document has no stored lines yet, so IDs are recorded only when
                    // editing an existing one.
                    if (OutboundListID > 0)
                    {
                        delList.Add(delList.Count, DetailID);
                    }

                    // With a DataTable source, a loaded row is marked Deleted and stays in the
                    // table, while a row added in this session is removed outright.
                    gv.DeleteRow(gv.FocusedRowHandle);
                }
            }
        }

        private void slue_GoodsName_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's editing value is treated as a DetailID and matched against dtProduct.
            int DetailID = SafeConvert.ToInt32(gv.EditingValue);
            DataRow[] r = dtProduct.Select(string.Format("DetailID = '{0}'", DetailID));
            if(r.Length > 0)
            {
                int ProductID = SafeConvert.ToInt32(r[0]["ProductID"].ToString());
                string ProductName = r[0]["ProductName"].ToString();
                string ProductCode = r[0]["ProductCode"].ToString();
                string ProductSpec = r[0]["ProductSpec"].ToString();
                string GoodsUnitName = r[0]["GoodsUnitName"].ToString();
                string GoodsUnitName2 = r[0]["GoodsUnitName2"].ToString();
                decimal Quantity = SafeConvert.ToDecimal(r[0]["Quantity"].ToString());
                int StorageID = SafeConvert.ToInt32(r[0]["StorageID"].ToString());

                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductName"], ProductName);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductCode"], ProductCode);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductSpec"], ProductSpec);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["GoodsUnitName"], GoodsUnitName);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["GoodsUnitName2"], GoodsUnitName2);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductID"], ProductID);
            }
        }

        private void gv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only these two fields trigger the recalculation. Writing Amount raises this event
            // again for Amount, which fails this test, so it does not loop. Example: 3 × 12.50
            // stores 37.50.
            if(e.Column.FieldName == "Quantity" || e.Column.FieldName == "UnitPrice")
            {
                decimal Quantity = SafeConvert.ToDecimal(gv.GetRowCellValue(e.RowHandle, "Quantity"));
                decimal Price = SafeConvert.ToDecimal(gv.GetRowCellValue(e.RowHandle, "UnitPrice"));
                decimal Amount = Quantity * Price;
                gv.SetRowCellValue(e.RowHandle, gv.Columns["Amount"], Amount);
            }
        }
            
        private void btnOK_Click(object sender, EventArgs e)
        {
            // RowCount counts the rows the grid shows, so an empty grid stops here before any
            // service call.
            if(gv.RowCount > 0)
            {
                decimal TotalQuantity;
                decimal TotalAmount;

                DataTable dtLines = GetStorageDetail(out TotalQuantity, out TotalAmount);
                if (dtLines == null) return;

                if (SaveHeader(TotalQuantity,TotalAmount,dtLines))
                {
                    MessageBox.Show("保存成功!");
                    // DialogResult OK tells the caller that the save went through.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            else
            {
                MessageBox.Show("您还没有添加出库单行!");
            }
        }

        /// <summary>
        /// Sums Quantity and Amount over every row of the table bound to the grid that is not
        /// deleted. For example, rows (2, 20.00) and (3, 37.50) give 5 and 57.50.
        /// </summary>
        private DataTable GetStorageDetail(out decimal TotalQuantity,out decimal TotalAmount)
        {
            DataTable dtLines = (DataTable)gc.DataSource;

            TotalQuantity = 0;
            TotalAmount = 0;

            for (int i = 0; i < dtLines.Rows.Count; i++)
            {
                DataRow dr = dtLines.Rows[i];
                // Reading fields of a row marked Deleted throws DeletedRowInaccessibleException,
                // so such rows are skipped and left out of the totals.
                if (dr.RowState == DataRowState.Deleted) continue;

                decimal Quantity = SafeConvert.ToDecimal(dr["Quantity"]);
                decimal Amount = SafeConvert.ToDecimal(dr["Amount"]);

                TotalQuantity = TotalQuantity + Quantity;
                TotalAmount = TotalAmount + Amount;

            }
            // The same bound table is returned, so rows marked Deleted stay in it.
            return dtLines;
        }

        private bool SaveHeader(decimal TotalQuantity, decimal TotalAmount, DataTable dtLines)
        {
            bool bolRes = false;
            
            // Every header field is taken from the controls at save time, and the totals replace
            // any earlier Amount and Quantity.
            ilo.OrgID = SafeConvert.ToInt32(sEdt_Customer.Tag);
            ilo.OrderSN = txt_SaleOrderSN.Text;
            ilo.OrgName = sEdt_Customer.Text;
            ilo.Consignee = txt_Consignee.Text;
            ilo.ConsigneePhone = txt_ConsigneePhone.Text;
            ilo.ConsigneeAddress = txt_ConsigneeAddress.Text;
            ilo.ExpressCompany = txt_ExpressCompany.Text;
            ilo.TrackingNumber = txt_TrackingNumber.Text;
            ilo.RealFreight = SafeConvert.ToDecimal(txt_RealFreight.Text);
            ilo.MakeBillMan = txt_MakeBillMan.Text;
            ilo.Remark = txt_Remark.Text;
            ilo.OutboundDate = SafeConvert.ToDateTime(txt_RequestDate.Text);
            ilo.Amount = TotalAmount;
            ilo.Quantity = TotalQuantity;

            // Rows.Count includes rows marked Deleted, so this rejects only a table with no rows
            // at all.
            if(dtLines.Rows.Count < 1)
            {
                MessageBox.Show("请输入出库明细!");
                return false;
            }
            
            try
            {

                ASClient.InvOutboundListUpdate(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, ilo, dtLines);

                // Removed lines are deleted only for an existing document, and that call uses the
                // form's OutboundListID.
                if (ilo.OutboundListID > 0)
                {
                    //删除数据库中已经移去的记录
                    if (delList.Count > 0)
                    {
                        string strDelID = "";
                        for (int i = 0; i < delList.Count; i++)
                        {
                            // Joins the IDs in removal order; for example, {0:15, 1:22} gives
                            // "15,22".
                            strDelID = (i == 0) ? delList[i].ToString() : strDelID + "," + delList[i].ToString();
                        }

                        ASClient.InvOutboundDetailDeleteMulti(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, OutboundListID, strDelID);

                    }
                }

                // Success here means neither service call threw an exception.
                bolRes = true;
            }
            catch (Exception e)
            {
                bolRes = false;
                MessageBox.Show("保存出错：" + e.Message);
            }
            return bolRes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        private void sEdt_Customer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker returns SelUserID above zero when a customer was chosen; otherwise the
            // fields are left as they were.
            Fm_SelectCustomer f = new Fm_SelectCustomer();

            f.ShowDialog();


            int UserID = f.SelUserID;
            if (UserID > 0)
            {
                SelCustomerID = UserID;
                sEdt_Customer.Tag = UserID;
                sEdt_Customer.Text = f.SelUserName;
                // The consignee fields are overwritten with the chosen customer's contact details,
                // replacing anything typed before.
                txt_Consignee.Text = f.SelContactMan;
                txt_ConsigneePhone.Text = f.SelContactPhone;
                txt_ConsigneeAddress.Text = f.SelAddress;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its values are read.
            f.Dispose();
        }

        private void sEdt_Customer_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void riBE_SelectProduct_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Fm_Select_Storage_Product f = new Fm_Select_Storage_Product();
            // Only on OK are the product columns of the focused row overwritten; Quantity,
            // UnitPrice and Amount keep their values.
            if (f.ShowDialog() == DialogResult.OK)
            {
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductID"], f.ProductID);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductCode"], f.ProductCode);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductName"], f.ProductName);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductSpec"], f.ProductSpec);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["ProductModal"], f.ProductModal);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["GoodsUnitName"], f.GoodsUnitName);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["GoodsUnitName2"], f.GoodsUnitName2);
            }
        }

    }
}
