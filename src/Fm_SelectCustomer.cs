/*
 * Lets the user pick one customer from a keyword search and hands back its ID, name, contact,
 * phone and address through public fields. The grid loads when the form opens and again on the
 * search button or Enter in the keyword box. Double-click or OK copies the focused row into the
 * Sel fields and closes with OK.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvaDex
{
    //选择客户：双击或确定选中当前行
    public partial class Fm_SelectCustomer : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 选择的客户，没有选择时 SelUserID 为 0
        /// </summary>
        public int SelUserID = 0;
        public string SelUserName = "";
        public string SelContactMan = "";
        public string SelContactPhone = "";
        public string SelAddress = "";

        public Fm_SelectCustomer()
        {
            InitializeComponent();
        }

        private void Fm_SelectCustomer_Load(object sender, EventArgs e)
        {
            GridControlHelper.FormatGridControl(gc);
            RefreshData();
        }

        #region 检索按钮
        private void tsb_Search_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void tsTxtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// 按关键字读取客户（第一页，最多 500 条）
        /// </summary>
        private void RefreshData()
        {
            int rowCount = 0;
            string Key = this.tsTxtKey.Text.Trim();
            // Only page 1 with up to 500 rows is fetched; an empty keyword is passed as an empty
            // string.
            DataTable dt = ASClient.CustomerInfoGetList(out x_return_status, out x_return_mesg, out rowCount, FormCommon.VerifyCode, 1, 500, Key);
            this.gc.DataSource = dt;
        }

        #region 双击选中并确认自动关闭本窗口
        private void Selected()
        {
            // 第一列为 CustomerID
            int ID = GridControlHelper.GetID(this.gv);
            // An ID below 1 means no usable row is focused; the Sel fields are left unchanged.
            if (ID < 1)
            {
                MessageBox.Show("请选择客户！");
                return;
            }
            int h = this.gv.FocusedRowHandle;
            this.SelUserID = ID;
            // Convert.ToString turns null or DBNull cells into empty strings.
            this.SelUserName = Convert.ToString(this.gv.GetRowCellValue(h, "CustomerName"));
            this.SelContactMan = Convert.ToString(this.gv.GetRowCellValue(h, "ContactMan"));
            this.SelContactPhone = Convert.ToString(this.gv.GetRowCellValue(h, "ContactPhone"));
            this.SelAddress = Convert.ToString(this.gv.GetRowCellValue(h, "Address"));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            // On an empty grid a double-click does nothing and shows no message, unlike the OK
            // button.
            if (this.gv.RowCount > 0) Selected();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Selected();
        }
        #endregion

        /// <summary>
        /// Closing here leaves SelUserID at 0 and DialogResult not OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
