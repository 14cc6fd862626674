/*
 * A modal product picker: a sort tree on the left filters a product grid on the right, and each
 * reload asks the server for the current keyword and sort. Focusing a tree node or running a
 * search reloads the grid, and SortID keeps the sort last used so the add buttons can reload the
 * same view. Double-clicking a row copies its fields into the public fields, sets DialogResult to
 * OK and closes the form.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SolvaDex
{
    public partial class Fm_Select_Storage_Product : FormBase
    {

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ProductID and StorageID stay 0, and the strings stay empty, unless Selected ran on a
        /// focused row.
        /// </summary>
        public Int32 ProductID = 0;//选择的商品
        public String ProductName = ""; //选择的商品
        public String ProductCode = ""; //选择的商品
        public String ProductSpec = ""; //选择的商品
        public String ProductModal = ""; //选择的商品

        public String GoodsUnitName = ""; //选择的商品
        public String GoodsUnitName2 = ""; //选择的商品
        public Int32 StorageID = 0;

        private Int32 SortID = 0;//选择的商品类别

        public Fm_Select_Storage_Product()
        {
            InitializeComponent();
        }

        private void Fm_Select_Storage_Product_Load(object sender, EventArgs e)
        {
            GridControlHelper.FormatGridControl(gc);

            //绑定商品类别
            InitTreeView();  

        }
        #region InitTreeView
        /// <summary>
        /// Binds the sort table as a self-referencing tree: each row's ParentSortID points at
        /// another row's SortID, and rows whose ParentSortID matches RootValue "0" become the
        /// roots.
        /// </summary>
        private void InitTreeView()
        {
            System.Data.DataTable dt = ASClient.ProductSortGetListAll(
                  out x_return_status,
                   out x_return_mesg, FormCommon.VerifyCode);


            this.tl_Sort.KeyFieldName = "SortID";
            this.tl_Sort.ParentFieldName = "ParentSortID";
            this.tl_Sort.RootValue = "0";
            this.tl_Sort.ImageIndexFieldName = "ImageIndex";
            this.tl_Sort.DataSource = dt;
            this.tl_Sort.RefreshDataSource();
            this.tl_Sort.ExpandAll();
        }
        #endregion

        #region  检索按钮
        /// <summary>
        /// The button and the Enter key both reset SortID to 0 before reloading, so later adds also
        /// reload with sort 0 rather than the node still focused in the tree.
        /// </summary>
        private void tsbQuery_Click(object sender, EventArgs e)
        {
            this.SortID = 0;
            RefreshData(this.SortID);

        }
        private void tsTxtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SortID = 0;
                RefreshData(this.SortID);
            }
           
        }
        #endregion

        #region  TreeList

        /// <summary> 
        /// 获取当前选择的节点值
        /// </summary>
        /// <returns></returns>
        private int GetSortID()
        {
            // Stays 0 when no node is focused or the node has no DataRowView behind it.
            Int32 ID = 0;
            if (this.tl_Sort.FocusedNode != null)
            {
                DataRowView drv = this.tl_Sort.GetDataRecordByNode(this.tl_Sort.FocusedNode) as DataRowView;
                if (drv != null)
                {
                    ID = SafeConvert.ToInt32(drv["SortID"]);
                }
            }

            return ID;
        }

        private void tl_Sort_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            this.SortID = GetSortID();

            // A result of 0 skips the reload, so focusing such a node leaves the grid as it was.
            if (this.SortID > 0)
                RefreshData(this.SortID);

        }

        #endregion
        #region RefreshData
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="SortID"></param>
        private void RefreshData(Int32 SortID)
        {



           // Read before the data source is replaced, so focus can go back to the same product
           // once the new rows are loaded.
           Int32 FocusedProductID= GridControlHelper.GetID(this.gv);

            String Keyword = this.tsTxtKey.Text;
            Int32 iTotalRecord = 0;


            // Requests page 1 with a page size of 500, so the grid shows at most 500 products
            // whatever the filter.
            System.Data.DataTable dt = ASClient.ProductInfoGetList(
                out  x_return_status,
                 out  x_return_mesg,
                 out  iTotalRecord,
                 FormCommon.VerifyCode,
                 1, 500,
                SortID, Keyword);


            this.gc.DataSource = dt;
            // LocateByValue searches from row 0 for the saved ProductID and returns that row's
            // handle.
            gv.FocusedRowHandle = gv.LocateByValue(0, col_ProductID, FocusedProductID);

        

        }
        #endregion

        #region 双击选中并确认自动关闭本窗口
        private void Selected()
        {
            // With an empty grid or no focused row nothing is set and the form stays open.
            if (this.gv.RowCount > 0 && this.gv.FocusedRowHandle > -1)
            {
                this.ProductID = SafeConvert.ToInt32(this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductID"));
                this.ProductName = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductName").ToString();
                this.ProductCode = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductCode").ToString();
                this.ProductSpec = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductSpec").ToString();
                this.ProductModal = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductModal").ToString();
                this.GoodsUnitName = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "GoodsUnitName").ToString();
                this.GoodsUnitName2 = this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "GoodsUnitName2").ToString();
                this.StorageID = SafeConvert.ToInt32(this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "StorageID"));
               
                // DialogResult is set before Close so the caller's ShowDialog returns OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }



        private void gv_DoubleClick(object sender, EventArgs e)
        {
            Selected();
        }
        #endregion


        #region 工具按钮图片和实现
        private void tsb_Add_Click(object sender, EventArgs e)
        {

            Fm_ProductInfoEdit fm = new Fm_ProductInfoEdit();
          
            // A reload happens only when the edit form closes with OK, and it reuses the current
            // SortID filter.
            if (DialogResult.OK == fm.ShowDialog())
            {
                RefreshData(this.SortID);

            }
        }

        private void tsb_CopyAdd_Click(object sender, EventArgs e)
        {
            if (this.gv.RowCount > 0)
            {
                if (this.gv.FocusedRowHandle > -1)
                {
                    Int32 CopyID = SafeConvert.ToInt32(this.gv.GetRowCellValue(this.gv.FocusedRowHandle, "ProductID"));
                    // Copying needs a positive ProductID on the focused row; the edit form
                    // receives it through CopyID.
                    if (CopyID > 0)
                    {
                        Fm_ProductInfoEdit fm = new Fm_ProductInfoEdit();
                        fm.CopyID = CopyID;
                        if (DialogResult.OK == fm.ShowDialog())
                        {
                            // Reloads with the sort the edit form reports for the saved copy, not
                            // this.SortID, and neither SortID nor the tree focus changes.
                            RefreshData(fm.ProductSortID);

                        }
                    }
                }

            }

        }

        #endregion 

    }
}
