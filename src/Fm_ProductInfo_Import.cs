/*
 * Imports products from the first sheet of an .xls workbook into the category held in SortID.
 * Choosing a file builds a fresh table with one column per known field and maps header captions to
 * fields. It then copies each row that has a product name and shows the table in the grid. Only a
 * read that gets through without error replaces dtImport. OK sends that table with SortID to
 * ASClient.ProductInfoImport and reports the returned count.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SolvaDex
{
    //从 Excel 文件（商品导出的格式）导入商品
    public partial class Fm_ProductInfo_Import : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public int SortID = 0;//导入到的分类

        /// <summary>
        /// Stays null until a file loads; a failed or rejected load keeps the previous table.
        /// </summary>
        private DataTable dtImport = null;

        //列标题（商品管理导出时的列标题）对应的字段
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "商品名称", "ProductName" }, { "商品编码", "ProductCode" }, { "商品规格", "ProductSpec" },
            { "商品型号", "ProductModal" }, { "预设售价", "SalePrice" }, { "商品条码", "BarCode" },
            { "商品单位", "GoodsUnitName" }, { "辅助单位", "GoodsUnitName2" }, { "备注", "Remark" }
        };

        public Fm_ProductInfo_Import()
        {
            InitializeComponent();
        }

        private void Fm_ProductInfo_Import_Load(object sender, EventArgs e)
        {
            GridControlHelper.FormatGridControl(gc);
        }

        private void tsb_OpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog OD = new OpenFileDialog())
            {
                OD.Filter = "Excel 文件|*.xls";
                if (OD.ShowDialog() == DialogResult.OK)
                {
                    LoadFile(OD.FileName);
                }
            }
        }

        /// <summary>
        /// 读取文件第一个工作表：第一行为列标题，不认识的列忽略，没有商品名称的行跳过
        /// </summary>
        public void LoadFile(string fileName)
        {
            DataTable dt = new DataTable("ProductInfo");
            foreach (string field in Captions.Values)
            {
                //售价为数字，其余为文字；文件中没有的列为空
                bool price = field == "SalePrice";
                // Fields the file lacks keep these defaults in each new row: 0 for the price, an
                // empty string for the rest.
                dt.Columns.Add(field, price ? typeof(decimal) : typeof(string)).DefaultValue = price ? (object)0m : "";
            }

            try
            {
                ISheet sheet;
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // The workbook constructor reads the stream, so the sheet stays usable after
                    // the stream closes.
                    sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                }

                //列号 -> 字段
                Dictionary<int, string> map = new Dictionary<int, string>();
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                for (int c = 0; header != null && c < header.LastCellNum; c++)
                {
                    string field;
                    // When a caption repeats, only its first column is kept: 商品名称 at columns 2 and
                    // 5 gives map {2: ProductName}. Unknown or blank headers are skipped.
                    if (Captions.TryGetValue(CellText(header.GetCell(c)), out field) && !map.ContainsValue(field))
                        map.Add(c, field);
                }
                // Without a name column no row could pass the name filter, so the load stops and
                // the grid keeps its old data.
                if (!map.ContainsValue("ProductName"))
                {
                    MessageBox.Show("文件中没有商品名称列！");
                    return;
                }

                // Data starts on the row after the header; GetRow gives null for rows with no
                // cells, which are skipped.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    DataRow dr = dt.NewRow();
                    foreach (KeyValuePair<int, string> kv in map)
                    {
                        string text = CellText(row.GetCell(kv.Key));
                        dr[kv.Value] = kv.Value == "SalePrice" ? (object)SafeConvert.ToDecimal(text) : text;
                    }
                    // A row whose name cell is missing, blank or only spaces has an empty name and
                    // is dropped.
                    if (dr["ProductName"].ToString() != "") dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件出错：" + ex.Message);
                return;
            }

            dtImport = dt;
            gc.DataSource = dt;
        }

        //单元格的文字，公式取计算结果
        private static string CellText(ICell cell)
        {
            if (cell == null) return "";
            // Formulas are not recalculated; the result cached in the file is used. A numeric 12.5
            // becomes "12.5" in the current culture; blank and error cells give "".
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String: return cell.StringCellValue.Trim();
                case CellType.Numeric: return cell.NumericCellValue.ToString();
                case CellType.Boolean: return cell.BooleanCellValue.ToString();
                default: return "";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SortID is 0 unless the caller set it, so this check runs before the data check.
            if (SortID < 1)
            {
                MessageBox.Show("请先选择分类！");
                return;
            }
            if (dtImport == null || dtImport.Rows.Count == 0)
            {
                MessageBox.Show("没有可导入的数据！");
                return;
            }
            try
            {
                // The message shows whatever count the call returns before the dialog closes with
                // OK.
                int n = ASClient.ProductInfoImport(out x_return_status, out x_return_mesg, FormCommon.VerifyCode, SortID, dtImport);
                MessageBox.Show(string.Format("成功导入{0}条商品！", n));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入出错：" + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
