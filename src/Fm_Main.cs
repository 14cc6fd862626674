/*
 * Main window listing delivery notes in a DevExpress grid. Load formats the grid and fetches the
 * first page. The toolbar and a double-click open the edit dialog or a print preview for the
 * focused note, and an edit closed with OK reloads the list. The focused note is found by its
 * hidden ID column, read through GridControlHelper.GetID.
 */
using IxsaZo.Portal.Facilities;
using SolvaDex.Report;
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvaDex
{
    /// <summary>
    /// 主窗体：发货单列表
    /// </summary>
    public partial class Fm_Main : FormBase
    {
        public Fm_Main()
        {
            InitializeComponent();
        }

        private void Fm_Main_Load(object sender, EventArgs e)
        {
            GridControlHelper.FormatGridControl(gc);
            try
            {
                RefreshData();
            }
            catch (Exception ex)
            {
                CloseSplashForm();
                MessageBox.Show("读取发货单出错：" + ex.Message);
            }
            finally
            {
                // 关闭 Program 在登录后显示的等待窗体
                CloseSplashForm();
            }
        }

        /// <summary>
        /// 读取第一页发货单，保持当前行
        /// </summary>
        internal void RefreshData()
        {
            // Taken before the data source changes, because binding a new table moves focus; the
            // ID is then located again so the same note stays focused.
            int focusedID = GridControlHelper.GetID(gv);
            int rowCount = 0;
            // Always page 1, FormCommon.PageSize rows and no filter text.
            DataTable dt = ASClient.InvOutboundListGetList(out x_return_status, out x_return_mesg, out rowCount,
                FormCommon.VerifyCode, 1, FormCommon.PageSize, "");
            gc.DataSource = dt;
            if (focusedID > 0)
                gv.FocusedRowHandle = gv.LocateByValue(0, col_OutboundListID, focusedID);
        }

        /// <summary>
        /// Used after edits and by the Refresh button; unlike Load it shows errors without touching
        /// the splash form.
        /// </summary>
        private void Reload()
        {
            try
            {
                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取发货单出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 发货单的打印报表（数据源为含“明细”表的 DataSet）
        /// </summary>
        internal rpt_OutboundList_H_With_BatchNo CreatePrintReport(int id)
        {
            DataTable dt = ASClient.InvOutboundListDetailGetForPrint(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, id);
            if (dt == null) dt = new DataTable();
            // A DataTable can belong to only one DataSet, so a table the service already placed in
            // one is copied before being added below.
            if (dt.DataSet != null) dt = dt.Copy();
            // The name must match DataMember, which binds the report to this table.
            dt.TableName = "明细";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            rpt_OutboundList_H_With_BatchNo rpt = new rpt_OutboundList_H_With_BatchNo();
            rpt.DataSource = ds;
            rpt.DataMember = "明细";
            return rpt;
        }

        private void EditNote(int id)
        {
            // ID 0 opens the dialog for a new note; the list reloads only when the dialog returns
            // OK.
            using (Fm_Outbound_Sale_Edit f = new Fm_Outbound_Sale_Edit { OutboundListID = id })
            {
                if (f.ShowDialog() == DialogResult.OK) Reload();
            }
        }

        private void tsb_Add_Click(object sender, EventArgs e)
        {
            EditNote(0);
        }

        private void tsb_Edit_Click(object sender, EventArgs e)
        {
            int id = GridControlHelper.GetID(gv);
            // Nothing happens when no row is focused, since GetID then gives 0.
            if (id > 0) EditNote(id);
        }

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            tsb_Edit_Click(sender, e);
        }

        private void tsb_Print_Click(object sender, EventArgs e)
        {
            int id = GridControlHelper.GetID(gv);
            if (id <= 0) return;
            try
            {
                // The using block disposes the report once the preview dialog closes.
                using (rpt_OutboundList_H_With_BatchNo rpt = CreatePrintReport(id))
                {
                    rpt.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印出错：" + ex.Message);
            }
        }

        private void tsb_Product_Click(object sender, EventArgs e)
        {
            using (Fm_ProductManage f = new Fm_ProductManage())
            {
                f.ShowDialog();
            }
        }

        private void tsb_Refresh_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void tsb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
