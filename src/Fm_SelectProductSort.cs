/*
 * Dialog that shows every product category from the sale service as a tree and returns the one the
 * user picks. The Load handler builds the tree once, nesting rows by ParentSortID under root "0".
 * OK reads the focused row's SortID, stores it in SelProductSort and closes with DialogResult.OK.
 * Cancel closes without touching SelProductSort, so callers should read it only after an OK
 * result.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvaDex
{
    //选择商品分类
    public partial class Fm_SelectProductSort : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public int SelProductSort = 0;//选择的分类，确定后有效

        public Fm_SelectProductSort()
        {
            InitializeComponent();
        }

        private void Fm_SelectProductSort_Load(object sender, EventArgs e)
        {
            InitTreeView();
        }

        #region InitTreeView
        private void InitTreeView()
        {
            // The status and message come back in the fields inherited from FormBase, and
            // FormCommon.VerifyCode, set at login, goes along as the credential.
            DataTable dt = ASClient.ProductSortGetListAll(out x_return_status, out x_return_mesg, FormCommon.VerifyCode);

            this.tl_Sort.KeyFieldName = "SortID";
            this.tl_Sort.ParentFieldName = "ParentSortID";
            // ParentSortID 为 "0" 的分类是顶层节点
            this.tl_Sort.RootValue = "0";
            this.tl_Sort.ImageIndexFieldName = "ImageIndex";
            this.tl_Sort.DataSource = dt;
            this.tl_Sort.RefreshDataSource();
            // Every level is expanded so the user can pick from deep categories without opening
            // nodes.
            this.tl_Sort.ExpandAll();
        }
        #endregion

        /// <summary>
        /// 获取当前选择的节点值，没有时为 0
        /// </summary>
        private int GetSortID()
        {
            int ID = 0;
            if (this.tl_Sort.FocusedNode != null)
            {
                // With a DataTable as the data source, each node's record is a DataRowView; any
                // other record type leaves ID at 0.
                DataRowView drv = this.tl_Sort.GetDataRecordByNode(this.tl_Sort.FocusedNode) as DataRowView;
                if (drv != null)
                {
                    ID = SafeConvert.ToInt32(drv["SortID"]);
                }
            }
            return ID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int ID = GetSortID();
            // Any value below 1 counts as no choice, which covers the 0 that GetSortID returns
            // when no node is focused.
            if (ID < 1)
            {
                MessageBox.Show("请选择分类！");
                return;
            }
            this.SelProductSort = ID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
