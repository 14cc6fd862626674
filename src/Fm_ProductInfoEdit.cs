/*
 * Edits one product in a dialog; the caller sets public fields before showing it. If ProductID is
 * above 0, that product is loaded and updated. Otherwise, if CopyID is above 0, another product is
 * loaded as a template for a new one. Otherwise the form starts empty. Loading fills the text
 * boxes and takes the category from the loaded product. OK builds a product object from the boxes
 * and sends it to ASClient.ProductInfoEdit, then writes the returned ID back into ProductID for
 * the caller.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Windows.Forms;
using SolvaDex.AlneLix;

namespace SolvaDex
{
    //商品添加、修改、复制添加
    public partial class Fm_ProductInfoEdit : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public int ProductID = 0;//修改的商品，0 为新增；保存后为保存的商品ID
        public int ProductSortID = 0;//新商品的分类；修改、复制时取自读取的商品
        public int CopyID = 0;//复制添加：被复制的商品，保存为新商品

        public Fm_ProductInfoEdit()
        {
            InitializeComponent();
        }

        private void Fm_ProductInfoEdit_Load(object sender, EventArgs e)
        {
            // ProductID is tested first, so a caller that sets both fields gets edit mode, not
            // copy mode.
            if (ProductID > 0)
            {
                this.Text = "修改商品";
                InitData(ProductID);
            }
            else if (CopyID > 0)
            {
                // 复制的商品资料保存为新商品：ProductID 仍为 0
                this.Text = "复制添加商品";
                InitData(CopyID);
            }
            else
            {
                this.Text = "添加商品";
            }
        }

        //读取商品资料到编辑框，分类取自该商品
        private void InitData(int ID)
        {
            // A null result shows the server message and leaves the boxes empty; the form stays
            // open and ProductSortID keeps the caller's value.
            ProductInfoObject pio = ASClient.ProductInfoGeByProductID(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, ID);
            if (pio == null)
            {
                MessageBox.Show("读取商品出错：" + x_return_mesg);
                return;
            }
            ProductSortID = pio.SortID;
            txt_ProductName.Text = pio.ProductName;
            txt_ProductCode.Text = pio.ProductCode;
            txt_ProductSpec.Text = pio.ProductSpec;
            txt_ProductModal.Text = pio.ProductModal;
            txt_GoodsUnitName.Text = pio.GoodsUnitName;
            txt_GoodsUnitName2.Text = pio.GoodsUnitName2;
            txt_SalePrice.Text = pio.SalePrice.ToString();
            txt_BarCode.Text = pio.BarCode;
            txt_Remark.Text = pio.Remark;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is required; a blank or all-space name stops the save before any
            // server call.
            if (txt_ProductName.Text.Trim() == "")
            {
                MessageBox.Show("请输入商品名称！");
                txt_ProductName.Focus();
                return;
            }

            ProductInfoObject pio = new ProductInfoObject();
            // For add and copy this is 0; in edit mode it is the loaded product's ID.
            pio.ProductID = ProductID;
            pio.SortID = ProductSortID;
            pio.ProductName = txt_ProductName.Text.Trim();
            pio.ProductCode = txt_ProductCode.Text.Trim();
            pio.ProductSpec = txt_ProductSpec.Text.Trim();
            pio.ProductModal = txt_ProductModal.Text.Trim();
            pio.GoodsUnitName = txt_GoodsUnitName.Text.Trim();
            pio.GoodsUnitName2 = txt_GoodsUnitName2.Text.Trim();
            // 不是数字的售价按 0 保存
            pio.SalePrice = SafeConvert.ToDecimal(txt_SalePrice.Text);
            pio.BarCode = txt_BarCode.Text.Trim();
            pio.Remark = txt_Remark.Text.Trim();

            try
            {
                int ID = ASClient.ProductInfoEdit(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, pio);
                // A returned ID of 0 or less counts as failure, and the dialog stays open so the
                // user can retry.
                if (ID > 0)
                {
                    this.ProductID = ID;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("保存失败：" + x_return_mesg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存出错：" + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
