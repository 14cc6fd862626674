/*
 * A product management window: a category tree on the left filters a paged product grid on the
 * right, and each page is fetched from ASClient on demand. The fields PageIndex, PageSize,
 * RowCount and SortID are the shared state. Handlers set them and then call RefreshData, which
 * reads them to fetch and display one page. The toolbar buttons, the grid's context menu and
 * double-click all go through the same handlers. Add, edit, copy-add, import and category moves
 * open modal dialogs or call the server, then reload the grid. Load formats the grid, wires the
 * navigator, loads the tree and shows the first page; Shown then reloads once more with category
 * 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using IxsaZo.Portal.Facilities;

namespace SolvaDex
{
    public partial class Fm_ProductManage : FormBase
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 当前页码
        /// </summary>
        int PageIndex = 1;
        /// <summary>
        /// 总行数
        /// </summary>
        int RowCount = 0;

        /// <summary>
        /// Category whose products are listed. Search sets it to 0, and tsbAdd refuses any value
        /// below 1, so 0 means no category is chosen.
        /// </summary>
        int SortID = 0;
        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize = FormCommon.PageSize;

        Hashtable images = new Hashtable();

        public Fm_ProductManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: the grid is formatted, the navigator is wired, and the tree is
        /// filled before the first page is requested with SortID 0.
        /// </summary>
        private void Fm_ProductManage_Load(object sender, EventArgs e)
        {
            GridControlHelper.FormatGridControl(this.gc);
            // Every click on the navigator strip, separators included, passes through
            // bindingNav1_ItemClicked and causes a reload.
            this.bindingNav1.ItemClicked += new ToolStripItemClickedEventHandler(bindingNav1_ItemClicked);
            InitTreeView();
            this.SortID = 0;
            RefreshData(SortID);
        }

        /// <summary>
        /// 初始化商品分类树
        /// </summary>
        private void InitTreeView()
        {
            // Fetches every category as one flat DataTable. The status and message out values land
            // in x_return_status and x_return_mesg and are not checked here.
            DataTable DT_Sort = ASClient.ProductSortGetListAll(out x_return_status, out x_return_mesg, FormCommon.VerifyCode);


            // Rows whose ParentSortID equals RootValue "0" become top-level nodes, and every other
            // row nests under the row with the matching SortID.
            tl_Sort.KeyFieldName = "SortID";//树类型在此处指定的是具体字段类型  
            tl_Sort.ParentFieldName = "ParentSortID";
            tl_Sort.RootValue = "0";
            tl_Sort.ImageIndexFieldName = "ImageIndex";
            tl_Sort.DataSource = DT_Sort;
            tl_Sort.RefreshDataSource();
            tl_Sort.ExpandAll();
        }

        private void tsbQuery_Click(object sender, EventArgs e)
        {
            // Search runs across all categories, not just the selected one, from page 1.
            this.PageIndex = 1;
            this.SortID = 0;
            RefreshData(this.SortID);
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void RefreshData(int SortID)
        {
            // The focused product's ID is remembered before the page is replaced, so that focus
            // can return to the same product if it is still on the new page.
            int ProductID = GridControlHelper.GetID(this.gv);
            string Key = this.tsTxtKey.Text;
            // Only one page comes back: PageSize rows starting at the 1-based PageIndex, filtered
            // by SortID and the search text. RowCount receives the total number of matches, which
            // drives the navigator.
            DataTable DT = ASClient.ProductInfoGetList(out x_return_status, out x_return_mesg, out RowCount, FormCommon.VerifyCode, PageIndex, PageSize, SortID, Key);

            this.gc.DataSource = DT;

            // PageControlSet receives the binding source, the navigator and the totals; the text
            // it returns is shown in the tsPageCount label.
            this.tsPageCount.Text = FormCommon.PageControlSet(this.bsPage, this.bindingNav1, RowCount, PageSize, PageIndex);

            this.gv.FocusedRowHandle = this.gv.LocateByValue(0, col_ProductID, ProductID);
        }

        void bindingNav1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The new page number is worked out from the clicked item's caption (首页, 上一页, 下一页, 末页,
            // as set in the designer) together with the current totals. The category stays the
            // same.
            this.PageIndex = FormCommon.GetPageIndexByItemText(e.ClickedItem.Text, RowCount, PageIndex, PageSize);
            RefreshData(SortID);
        }


        #region 商品分类树


        /// <summary>
        /// 初始化树型结构
        /// </summary>
        private void InitTree()
        {
            // Builds the TreeView from the flat PSList by recursing from parent 0 between
            // BeginUpdate and EndUpdate. Selecting Nodes[0] afterwards assumes at least one
            // top-level category exists.
            this.tv_Sort.BeginUpdate();
            PSList = ASClient.ProductSortGetList(out x_return_status, out x_return_mesg, FormCommon.VerifyCode);
            tv_Sort.Nodes.Clear();
            InitSubNode(0, null);
            this.tv_Sort.EndUpdate();
            this.tv_Sort.SelectedNode = this.tv_Sort.Nodes[0];
            this.tv_Sort.ExpandAll();

            this.SortID = 0;
            this.RefreshData(0);

            // AfterSelect is subscribed only after the first node has been selected, so that
            // selection does not trigger a second RefreshData.
            this.tv_Sort.AfterSelect += new TreeViewEventHandler(tv_Sort_AfterSelect);
        }

        /// <summary>
        /// Flat category list from ProductSortGetList; GetSubSort searches it for each parent.
        /// </summary>
        SolvaDex.AlneLix.ProductSortObject[] PSList;

        /// <summary>
        /// 初始化树节点
        /// </summary>
        /// <param name="ParentNodeID"></param>
        /// <param name="ParentTreeNode"></param>
        private void InitSubNode(int ParentNodeID, TreeNode ParentTreeNode)
        {
            // Depth-first: each category becomes a node labelled "Name(Code)" whose Tag holds its
            // SortID, and then its own children are added beneath it.
            SolvaDex.AlneLix.ProductSortObject[] PS_List = GetSubSort(ParentNodeID);
            for (int i = 0; i < PS_List.Length; i++)
            {
                SolvaDex.AlneLix.ProductSortObject item = PS_List[i];
                if (item != null)
                {
                    TreeNode ctn = new TreeNode(string.Format("{0}({1})", item.SortName, item.SortCode), 1, 1);
                    // These assignments overwrite the index 1 passed to the constructor, so every
                    // node shows image 2.
                    ctn.ImageIndex = 2;
                    ctn.SelectedImageIndex = 2;
                    ctn.Tag = item.SortID;
                    if (ParentTreeNode == null)
                    {
                        this.tv_Sort.Nodes.Add(ctn);
                    }
                    else
                    {
                        ParentTreeNode.Nodes.Add(ctn);
                    }
                    InitSubNode(item.SortID, ctn);
                }
                else
                {
                    // GetSubSort packs matches at the front of its array, so the first null marks
                    // the end of this parent's children.
                    return;
                }
            }
        }

        /// <summary>
        /// 获取下级分类
        /// </summary>
        /// <param name="ParentSortID"></param>
        /// <returns></returns>
        SolvaDex.AlneLix.ProductSortObject[] GetSubSort(int ParentSortID)
        {
            // Matches are copied in PSList order into the front of a 1000-slot array, and the
            // remaining slots stay null. Example: for ParentSortID 0 and parents [0, 3, 0], slots
            // 0 and 1 are filled and the rest are null.
            SolvaDex.AlneLix.ProductSortObject[] arr = new SolvaDex.AlneLix.ProductSortObject[1000];
            int n = 0;
            for (int i = 0; i < PSList.Length; i++)
            {
                if (PSList[i].ParentSortID == ParentSortID)
                {
                    arr[n] = PSList[i];
                    n++;
                }
            }
            return arr;
        }

        private void tv_Sort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;
            if (this.tv_Sort.SelectedNode != null)
            {
                // The cast relies on InitSubNode having stored an int SortID in Tag.
                this.SortID = (int)this.tv_Sort.SelectedNode.Tag;
            }
            RefreshData(this.SortID);
        }
        #endregion


        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The new product's category comes from the focused tl_Sort node. A value below 1
            // means no node is focused or its row has no SortID.
            this.SortID = GetSortID();
            if (this.SortID < 1)
            {
                MessageBox.Show("请先选择分类！");
            }
            else
            {
                Fm_ProductInfoEdit F;
                F = new Fm_ProductInfoEdit();
                F.ProductSortID = this.SortID;
                if (DialogResult.OK == F.ShowDialog())
                {
                    RefreshData(this.SortID);
                }
            }
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a focused data row (handle 0 or higher) with a positive ProductID;
            // otherwise nothing happens.
            if (gv.RowCount > 0)
            {
                if (gv.FocusedRowHandle > -1)
                {
                    int ID = SafeConvert.ToInt32(gv.GetRowCellValue(gv.FocusedRowHandle, "ProductID"));
                    if (ID > 0)
                    {
                        Fm_ProductInfoEdit F;
                        F = new Fm_ProductInfoEdit();
                        F.ProductID = ID;
                        if (DialogResult.OK == F.ShowDialog())
                        {
                            RefreshData(this.SortID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (gv.RowCount > 0)
            {
                if (gv.FocusedRowHandle > -1)
                {
                    // One confirmation covers every selected row (MultiSelect is on), not only the
                    // focused one.
                    DialogResult DR = MessageBox.Show("您确认删除所选记录吗？", "删除提示",
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (DR == DialogResult.OK)
                    {
                        int n = gv.SelectedRowsCount;
                        if (n > 0)
                        {
                            // Row handles are captured first and the grid is reloaded only after
                            // the loop, so the handles stay valid while each product is deleted by
                            // its own server call. The splash form closes even if a call throws,
                            // but the reload is skipped in that case.
                            int[] Arr = gv.GetSelectedRows();
                            try
                            {
                                ShowSplashForm();
                                for (int i = 0; i < Arr.Length; i++)
                                {
                                    int DeleteID = SafeConvert.ToInt32(gv.GetRowCellValue(Arr[i], "ProductID"));
                                    ASClient.ProductInfoDelete(out x_return_status,
                                    out x_return_mesg, FormCommon.VerifyCode, DeleteID);
                                }
                            }
                            finally
                            {
                                CloseSplashForm();
                            }
                            RefreshData(this.SortID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after Load. It reloads with category 0 and leaves this.SortID and PageIndex
        /// unchanged.
        /// </summary>
        private void Fm_ProductManage_Shown(object sender, EventArgs e)
        {
            this.tv_Sort.ExpandAll();
            RefreshData(0);
        }

        private void tsb_Expand_Click(object sender, EventArgs e)
        {
            this.tv_Sort.ExpandAll();
        }

        private void tsb_Collapse_Click(object sender, EventArgs e)
        {
            this.tv_Sort.CollapseAll();
        }

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the same checks as the edit button.
            tsbEdit_Click(sender, e);
        }

        private void tsTxtKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like the search button: page 1, all categories.
            if (e.KeyCode == Keys.Return)
            {
                this.PageIndex = 1;
                this.SortID = 0;
                RefreshData(this.SortID);
            }
        }

        private void tsb_EditProductSort_Click(object sender, EventArgs e)
        {
            if (gv.RowCount > 0)
            {
                Fm_SelectProductSort F = new Fm_SelectProductSort();
                if (DialogResult.OK == F.ShowDialog())
                {
                    // This local SortID is the target category and hides the field. The reload
                    // below uses the field, so the grid keeps showing the category the user was
                    // viewing.
                    int SortID = F.SelProductSort;

                    int n = gv.SelectedRowsCount;
                    if (n > 0)
                    {
                        int[] Arr = gv.GetSelectedRows();
                        for (int i = 0; i < Arr.Length; i++)
                        {
                            int ProductID = SafeConvert.ToInt32(gv.GetRowCellValue(Arr[i], "ProductID"));
                            ASClient.ProductInfoUpdateProductSort(out x_return_status,
                            out x_return_mesg, FormCommon.VerifyCode, ProductID, SortID);
                        }

                        RefreshData(this.SortID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the SortID column of the focused node's DataRowView, or 0 when no node is
        /// focused or the record is not a DataRowView.
        /// </summary>
        int GetSortID()
        {
            int SortID = 0;
            if (tl_Sort.FocusedNode != null)
            {
                DataRowView DR = tl_Sort.GetDataRecordByNode(tl_Sort.FocusedNode) as DataRowView;
                if (DR != null)
                {
                    SortID = SafeConvert.ToInt32(DR["SortID"]);
                }
            }
            return SortID;
        }



        private void tl_Sort_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Any category change starts again at page 1. The grid reloads only for a positive
            // SortID, but the field is updated either way.
            this.PageIndex = 1;
            this.SortID = GetSortID();
            if (this.SortID > 0)
            {
                RefreshData(this.SortID);
            }
        }

        private void gv_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "Image" && e.IsGetData)
            {
            }
        }

        private void tsb_CopyAdd_Click(object sender, EventArgs e)
        {
            if (gv.RowCount > 0)
            {
                if (gv.FocusedRowHandle > -1)
                {

                    int ID = SafeConvert.ToInt32(gv.GetRowCellValue(gv.FocusedRowHandle, "ProductID"));
                    if (ID > 0)
                    {
                        Fm_ProductInfoEdit F;
                        F = new Fm_ProductInfoEdit();
                        // CopyID hands the source product to the edit form, which is given neither
                        // ProductID nor ProductSortID here.
                        F.CopyID = ID;
                        if (DialogResult.OK == F.ShowDialog())
                        {
                            RefreshData(this.SortID);
                        }
                    }
                }
            }
        }

        private void tsp_Export_Click(object sender, EventArgs e)
        {
            if (this.gv.RowCount > 0)
            {
                // The default file name carries today's date as yyyyMMdd. Exporting the view
                // writes only the rows it holds, which is the current page.
                this.SD.FileName = string.Format("商品信息{0}.xls", DateTime.Now.ToString("yyyyMMdd"));
                if (this.SD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string adress = SD.FileName;
                    this.gv.Export(DevExpress.XtraPrinting.ExportTarget.Xls, adress);
                }
            }
        }

        #region 右键菜单
        private void tsmi_AddContact_Click(object sender, EventArgs e)
        {
            // Each context-menu item forwards to the matching toolbar handler, so both paths share
            // the same checks.
            tsbAdd_Click(sender, e);
        }

        private void cMS_Product_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void tsmi_CopyAddContact_Click(object sender, EventArgs e)
        {
            tsb_CopyAdd_Click(sender, e);
        }

        private void tsmi_EditContact_Click(object sender, EventArgs e)
        {
            //修改
            tsbEdit_Click(sender, e);
        }

        private void tsmi_DeleteContact_Click(object sender, EventArgs e)
        {
            //删除
            tsbDelete_Click(sender, e);
        }

        private void tsmi_EditSort_Click(object sender, EventArgs e)
        {
            tsb_EditProductSort_Click(sender, e);
        }
        #endregion

        private void Fm_ProductManage_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void tsb_Import_Click(object sender, EventArgs e)
        {
            Fm_ProductInfo_Import F = new Fm_ProductInfo_Import();
            // The import form is given the focused category. After OK, the grid reloads with the
            // focused category, while the SortID field is left unchanged.
            F.SortID =GetSortID();
            if (DialogResult.OK == F.ShowDialog())
            {
                RefreshData(GetSortID());
            }
        }

        private void tsb_Stop_Click(object sender, EventArgs e)
        {
        }

        private void tsb_Close_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosing, and Fm_ProductManage_FormClosing takes no
            // action.
            this.Close();
        }
    }
}
