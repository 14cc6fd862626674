namespace SolvaDex
{
    partial class Fm_ProductInfoEdit
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fm_ProductInfoEdit));
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.txt_ProductName = new System.Windows.Forms.TextBox();
            this.lbl_ProductCode = new System.Windows.Forms.Label();
            this.txt_ProductCode = new System.Windows.Forms.TextBox();
            this.lbl_ProductSpec = new System.Windows.Forms.Label();
            this.txt_ProductSpec = new System.Windows.Forms.TextBox();
            this.lbl_ProductModal = new System.Windows.Forms.Label();
            this.txt_ProductModal = new System.Windows.Forms.TextBox();
            this.lbl_GoodsUnitName = new System.Windows.Forms.Label();
            this.txt_GoodsUnitName = new System.Windows.Forms.TextBox();
            this.lbl_GoodsUnitName2 = new System.Windows.Forms.Label();
            this.txt_GoodsUnitName2 = new System.Windows.Forms.TextBox();
            this.lbl_SalePrice = new System.Windows.Forms.Label();
            this.txt_SalePrice = new System.Windows.Forms.TextBox();
            this.lbl_BarCode = new System.Windows.Forms.Label();
            this.txt_BarCode = new System.Windows.Forms.TextBox();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 商品资料：标签和编辑框
            // 
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Location = new System.Drawing.Point(20, 24);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Text = "商品名称：";
            this.txt_ProductName.Location = new System.Drawing.Point(100, 20);
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Size = new System.Drawing.Size(200, 24);
            this.lbl_ProductCode.AutoSize = true;
            this.lbl_ProductCode.Location = new System.Drawing.Point(330, 24);
            this.lbl_ProductCode.Name = "lbl_ProductCode";
            this.lbl_ProductCode.Text = "商品编码：";
            this.txt_ProductCode.Location = new System.Drawing.Point(410, 20);
            this.txt_ProductCode.Name = "txt_ProductCode";
            this.txt_ProductCode.Size = new System.Drawing.Size(200, 24);
            this.lbl_ProductSpec.AutoSize = true;
            this.lbl_ProductSpec.Location = new System.Drawing.Point(20, 60);
            this.lbl_ProductSpec.Name = "lbl_ProductSpec";
            this.lbl_ProductSpec.Text = "商品规格：";
            this.txt_ProductSpec.Location = new System.Drawing.Point(100, 56);
            this.txt_ProductSpec.Name = "txt_ProductSpec";
            this.txt_ProductSpec.Size = new System.Drawing.Size(200, 24);
            this.lbl_ProductModal.AutoSize = true;
            this.lbl_ProductModal.Location = new System.Drawing.Point(330, 60);
            this.lbl_ProductModal.Name = "lbl_ProductModal";
            this.lbl_ProductModal.Text = "商品型号：";
            this.txt_ProductModal.Location = new System.Drawing.Point(410, 56);
            this.txt_ProductModal.Name = "txt_ProductModal";
            this.txt_ProductModal.Size = new System.Drawing.Size(200, 24);
            this.lbl_GoodsUnitName.AutoSize = true;
            this.lbl_GoodsUnitName.Location = new System.Drawing.Point(20, 96);
            this.lbl_GoodsUnitName.Name = "lbl_GoodsUnitName";
            this.lbl_GoodsUnitName.Text = "商品单位：";
            this.txt_GoodsUnitName.Location = new System.Drawing.Point(100, 92);
            this.txt_GoodsUnitName.Name = "txt_GoodsUnitName";
            this.txt_GoodsUnitName.Size = new System.Drawing.Size(200, 24);
            this.lbl_GoodsUnitName2.AutoSize = true;
            this.lbl_GoodsUnitName2.Location = new System.Drawing.Point(330, 96);
            this.lbl_GoodsUnitName2.Name = "lbl_GoodsUnitName2";
            this.lbl_GoodsUnitName2.Text = "辅助单位：";
            this.txt_GoodsUnitName2.Location = new System.Drawing.Point(410, 92);
            this.txt_GoodsUnitName2.Name = "txt_GoodsUnitName2";
            this.txt_GoodsUnitName2.Size = new System.Drawing.Size(200, 24);
            this.lbl_SalePrice.AutoSize = true;
            this.lbl_SalePrice.Location = new System.Drawing.Point(20, 132);
            this.lbl_SalePrice.Name = "lbl_SalePrice";
            this.lbl_SalePrice.Text = "预设售价：";
            this.txt_SalePrice.Location = new System.Drawing.Point(100, 128);
            this.txt_SalePrice.Name = "txt_SalePrice";
            this.txt_SalePrice.Size = new System.Drawing.Size(200, 24);
            this.lbl_BarCode.AutoSize = true;
            this.lbl_BarCode.Location = new System.Drawing.Point(330, 132);
            this.lbl_BarCode.Name = "lbl_BarCode";
            this.lbl_BarCode.Text = "商品条码：";
            this.txt_BarCode.Location = new System.Drawing.Point(410, 128);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.Size = new System.Drawing.Size(200, 24);
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(20, 168);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Text = "备注：";
            this.txt_Remark.Location = new System.Drawing.Point(100, 164);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(510, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 200);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(630, 55);
            this.panelControl1.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(433, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(524, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Fm_ProductInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 255);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_ProductName, this.txt_ProductName,
            this.lbl_ProductCode, this.txt_ProductCode,
            this.lbl_ProductSpec, this.txt_ProductSpec,
            this.lbl_ProductModal, this.txt_ProductModal,
            this.lbl_GoodsUnitName, this.txt_GoodsUnitName,
            this.lbl_GoodsUnitName2, this.txt_GoodsUnitName2,
            this.lbl_SalePrice, this.txt_SalePrice,
            this.lbl_BarCode, this.txt_BarCode,
            this.lbl_Remark, this.txt_Remark,
            this.panelControl1});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fm_ProductInfoEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.Fm_ProductInfoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ProductName, lbl_ProductCode, lbl_ProductSpec, lbl_ProductModal, lbl_GoodsUnitName, lbl_GoodsUnitName2, lbl_SalePrice, lbl_BarCode, lbl_Remark;
        private System.Windows.Forms.TextBox txt_ProductName, txt_ProductCode, txt_ProductSpec, txt_ProductModal, txt_GoodsUnitName, txt_GoodsUnitName2, txt_SalePrice, txt_BarCode, txt_Remark;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
