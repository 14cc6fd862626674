// Replaces the product's SaleService SOAP server: a stand-in that serves the unchanged contract on this machine.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using SolvaDex.AlneLix;

namespace SaleService
{
    /// <summary>
    /// The operations the client calls, answered from a DataSet loaded from the work file and
    /// written back to it after every change. Other operations are in SaleServiceImpl.Unsupported.cs.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single,
        IncludeExceptionDetailInFaults = true)]
    public partial class SaleServiceImpl : SaleServiceSoap
    {
        private readonly string workFile;
        private readonly DataSet data = new DataSet();

        private DataTable Users { get { return data.Tables["UserInfo"]; } }
        private DataTable Sorts { get { return data.Tables["ProductSort"]; } }
        private DataTable Products { get { return data.Tables["ProductInfo"]; } }
        private DataTable Customers { get { return data.Tables["CustomerInfo"]; } }
        private DataTable Notes { get { return data.Tables["InvOutboundList"]; } }
        private DataTable Lines { get { return data.Tables["InvOutboundDetail"]; } }

        /// <param name="workFile">Data file with inline schema; read now and rewritten after each change.</param>
        public SaleServiceImpl(string workFile)
        {
            this.workFile = workFile;
            data.ReadXml(workFile, XmlReadMode.ReadSchema);
            data.AcceptChanges();
        }

        #region Users

        public int UserLogin(out string P_UserName, out int P_UserType, out string x_return_status, out string x_return_mesg,
            int MemberID, string VerifyCode, string P_LoginName, string P_PassWord)
        {
            DataRow user = Rows(Users).FirstOrDefault(r =>
                Str(r["LoginName"]) == (P_LoginName ?? "").Trim() && Str(r["PassWord"]) == (P_PassWord ?? ""));
            if (user == null)
            {
                P_UserName = "";
                P_UserType = 0;
                return Fail(out x_return_status, out x_return_mesg, "用户名或密码错误", 0);
            }
            P_UserName = Str(user["UserName"]);
            P_UserType = Int(user["UserType"]);
            return Ok(out x_return_status, out x_return_mesg, Int(user["UserID"]));
        }

        #endregion

        #region Product categories

        public DataTable ProductSortGetListAll(out string x_return_status, out string x_return_mesg, string UserInfo)
        {
            return Ok(out x_return_status, out x_return_mesg, CopyOf(Sorts, Rows(Sorts).OrderBy(r => Int(r["SortID"]))));
        }

        /// <summary>
        /// The category and all categories below it.
        /// </summary>
        private HashSet<int> SortAndChildren(int sortID)
        {
            var ids = new HashSet<int> { sortID };
            bool added = true;
            while (added)
            {
                added = false;
                foreach (DataRow r in Sorts.Rows)
                {
                    if (ids.Contains(Int(r["ParentSortID"])) && ids.Add(Int(r["SortID"])))
                        added = true;
                }
            }
            return ids;
        }

        #endregion

        #region Products

        private static readonly string[] ProductTextColumns =
            { "ProductName", "ProductCode", "ProductSpec", "ProductModal", "GoodsUnitName", "GoodsUnitName2", "BarCode", "Remark" };

        /// <summary>
        /// One page of products ordered by ProductID. SortID 0 means every category; another value
        /// means that category and the categories below it. Key matches name, code, spec, model or bar code.
        /// </summary>
        public DataTable ProductInfoGetList(out string x_return_status, out string x_return_mesg, out int rowCount,
            string UserInfo, int pageNo, int pageSize, int SortID, string Key)
        {
            HashSet<int> sortIDs = SortID == 0 ? null : SortAndChildren(SortID);
            IEnumerable<DataRow> matches = Rows(Products)
                .Where(r => sortIDs == null || sortIDs.Contains(Int(r["SortID"])))
                .Where(r => Matches(r, Key, "ProductName", "ProductCode", "ProductSpec", "ProductModal", "BarCode"))
                .OrderBy(r => Int(r["ProductID"]));

            DataTable result = NewTable("ProductInfo",
                "ID:int ProductID:int SortID:int SortName SortCode ProductName ProductCode ProductSpec ProductModal " +
                "GoodsUnitName GoodsUnitName2 SalePrice:decimal StockPrice:decimal BarCode Remark StorageID:int StorageName " +
                "MinInventory:decimal MaxInventory:decimal ProductSpecSmallImg CustomField1 CustomField2 CustomField3 " +
                "CustomField4 CustomField5 CustomField6 CustomField7 CustomField8 CustomField9 CustomField10");
            foreach (DataRow p in Page(matches, pageNo, pageSize, out rowCount))
            {
                DataRow row = result.NewRow();
                foreach (DataColumn c in Products.Columns)
                {
                    if (result.Columns.Contains(c.ColumnName))
                        row[c.ColumnName] = p[c];
                }
                row["ID"] = p["ProductID"];
                DataRow sort = Find(Sorts, "SortID", Int(p["SortID"]));
                row["SortName"] = sort == null ? "" : Str(sort["SortName"]);
                row["SortCode"] = sort == null ? "" : Str(sort["SortCode"]);
                for (int i = 1; i <= 10; i++)
                    row["CustomField" + i] = "";
                row["ProductSpecSmallImg"] = "";
                result.Rows.Add(row);
            }
            result.AcceptChanges();
            return Ok(out x_return_status, out x_return_mesg, result);
        }

        public ProductInfoObject ProductInfoGeByProductID(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID)
        {
            DataRow r = Find(Products, "ProductID", ProductID);
            if (r == null)
                return Fail(out x_return_status, out x_return_mesg, "商品不存在", (ProductInfoObject)null);
            var pio = new ProductInfoObject
            {
                ProductID = Int(r["ProductID"]),
                SortID = Int(r["SortID"]),
                ProductName = Str(r["ProductName"]),
                ProductCode = Str(r["ProductCode"]),
                ProductSpec = Str(r["ProductSpec"]),
                ProductModal = Str(r["ProductModal"]),
                GoodsUnitName = Str(r["GoodsUnitName"]),
                GoodsUnitName2 = Str(r["GoodsUnitName2"]),
                SalePrice = Dec(r["SalePrice"]),
                BarCode = Str(r["BarCode"]),
                Remark = Str(r["Remark"])
            };
            return Ok(out x_return_status, out x_return_mesg, pio);
        }

        /// <summary>
        /// ProductID 0 adds a product with a new ID; another ID updates that product. Returns the ID.
        /// </summary>
        public int ProductInfoEdit(out string x_return_status, out string x_return_mesg, string UserInfo, ProductInfoObject pio)
        {
            if (pio == null)
                return Fail(out x_return_status, out x_return_mesg, "没有商品资料", 0);
            DataRow r;
            if (pio.ProductID == 0)
            {
                r = Products.NewRow();
                r["ProductID"] = NextID(Products, "ProductID");
                Products.Rows.Add(r);
            }
            else
            {
                r = Find(Products, "ProductID", pio.ProductID);
                if (r == null)
                    return Fail(out x_return_status, out x_return_mesg, "商品不存在", 0);
            }
            r["SortID"] = pio.SortID;
            r["ProductName"] = pio.ProductName ?? "";
            r["ProductCode"] = pio.ProductCode ?? "";
            r["ProductSpec"] = pio.ProductSpec ?? "";
            r["ProductModal"] = pio.ProductModal ?? "";
            r["GoodsUnitName"] = pio.GoodsUnitName ?? "";
            r["GoodsUnitName2"] = pio.GoodsUnitName2 ?? "";
            r["SalePrice"] = pio.SalePrice;
            r["BarCode"] = pio.BarCode ?? "";
            r["Remark"] = pio.Remark ?? "";
            Save();
            return Ok(out x_return_status, out x_return_mesg, Int(r["ProductID"]));
        }

        public int ProductInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID)
        {
            DataRow r = Find(Products, "ProductID", ProductID);
            if (r == null)
                return Fail(out x_return_status, out x_return_mesg, "商品不存在", 0);
            r.Delete();
            Save();
            return Ok(out x_return_status, out x_return_mesg, 1);
        }

        public int ProductInfoUpdateProductSort(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID, int ProductSortID)
        {
            DataRow r = Find(Products, "ProductID", ProductID);
            if (r == null)
                return Fail(out x_return_status, out x_return_mesg, "商品不存在", 0);
            r["SortID"] = ProductSortID;
            Save();
            return Ok(out x_return_status, out x_return_mesg, 1);
        }

        /// <summary>
        /// Adds every row of dtImport as a product of category SortID. Columns are matched by the
        /// product field names; a missing column gives an empty value. Returns how many were added.
        /// </summary>
        public int ProductInfoImport(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, DataTable dtImport)
        {
            int count = 0;
            if (dtImport != null)
            {
                foreach (DataRow source in dtImport.Rows)
                {
                    if (source.RowState == DataRowState.Deleted)
                        continue;
                    DataRow r = Products.NewRow();
                    r["ProductID"] = NextID(Products, "ProductID");
                    r["SortID"] = SortID;
                    foreach (string column in ProductTextColumns)
                        r[column] = Str(Get(source, column));
                    r["SalePrice"] = Dec(Get(source, "SalePrice"));
                    Products.Rows.Add(r);
                    count++;
                }
                Save();
            }
            return Ok(out x_return_status, out x_return_mesg, count);
        }

        #endregion

        #region Customers

        public DataTable CustomerInfoGetList(out string x_return_status, out string x_return_mesg, out int rowCount,
            string UserInfo, int pageNo, int pageSize, string Key)
        {
            IEnumerable<DataRow> matches = Rows(Customers)
                .Where(r => Matches(r, Key, "CustomerName", "ContactMan", "ContactPhone", "Address"))
                .OrderBy(r => Int(r["CustomerID"]));
            return Ok(out x_return_status, out x_return_mesg, CopyOf(Customers, Page(matches, pageNo, pageSize, out rowCount)));
        }

        #endregion

        #region Delivery notes

        public DataTable InvOutboundListGetList(out string x_return_status, out string x_return_mesg, out int rowCount,
            string UserInfo, int pageNo, int pageSize, string Key)
        {
            IEnumerable<DataRow> matches = Rows(Notes)
                .Where(r => Matches(r, Key, "OutboundListSN", "OrgName", "Consignee"))
                .OrderByDescending(r => Int(r["OutboundListID"]));
            return Ok(out x_return_status, out x_return_mesg, CopyOf(Notes, Page(matches, pageNo, pageSize, out rowCount)));
        }

        public InvOutboundListObject InvOutboundListGetByID(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID)
        {
            DataRow r = Find(Notes, "OutboundListID", StorageListID);
            if (r == null)
                return Fail(out x_return_status, out x_return_mesg, "发货单不存在", (InvOutboundListObject)null);
            var ilo = new InvOutboundListObject
            {
                OutboundListID = Int(r["OutboundListID"]),
                OutboundListSN = Str(r["OutboundListSN"]),
                OutboundDate = r["OutboundDate"] is DateTime ? (DateTime)r["OutboundDate"] : DateTime.MinValue,
                OrderSN = Str(r["OrderSN"]),
                OrgID = Int(r["OrgID"]),
                OrgName = Str(r["OrgName"]),
                Consignee = Str(r["Consignee"]),
                ConsigneePhone = Str(r["ConsigneePhone"]),
                ConsigneeAddress = Str(r["ConsigneeAddress"]),
                ExpressCompany = Str(r["ExpressCompany"]),
                TrackingNumber = Str(r["TrackingNumber"]),
                RealFreight = Dec(r["RealFreight"]),
                MakeBillMan = Str(r["MakeBillMan"]),
                Remark = Str(r["Remark"]),
                Amount = Dec(r["Amount"]),
                Quantity = Dec(r["Quantity"])
            };
            return Ok(out x_return_status, out x_return_mesg, ilo);
        }

        /// <summary>
        /// The lines of a note ordered by DetailID, as Unchanged rows; for ID 0 the same columns and no rows.
        /// </summary>
        public DataTable InvInvOutboundListsDetailGetByInvOutboundListID(out string x_return_status, out string x_return_mesg,
            string UserInfo, int StorageListID)
        {
            return Ok(out x_return_status, out x_return_mesg, CopyOf(Lines, LinesOf(StorageListID)));
        }

        /// <summary>
        /// OutboundListID 0 adds a note with a new ID and number; another ID updates that note's
        /// header. Lines with a DetailID of this note are updated, other lines are added; Deleted
        /// rows are skipped (the client removes lines with InvOutboundDetailDeleteMulti). Returns the note's ID.
        /// </summary>
        public int InvOutboundListUpdate(out string x_return_status, out string x_return_mesg, string UserInfo,
            InvOutboundListObject ilo, DataTable dtLines)
        {
            if (ilo == null)
                return Fail(out x_return_status, out x_return_mesg, "没有发货单资料", 0);
            DataRow note;
            if (ilo.OutboundListID == 0)
            {
                note = Notes.NewRow();
                note["OutboundListID"] = NextID(Notes, "OutboundListID");
                note["OutboundListSN"] = NextNoteSN();
                Notes.Rows.Add(note);
            }
            else
            {
                note = Find(Notes, "OutboundListID", ilo.OutboundListID);
                if (note == null)
                    return Fail(out x_return_status, out x_return_mesg, "发货单不存在", 0);
            }
            note["OutboundDate"] = ilo.OutboundDate;
            note["OrderSN"] = ilo.OrderSN ?? "";
            note["OrgID"] = ilo.OrgID;
            note["OrgName"] = ilo.OrgName ?? "";
            note["Consignee"] = ilo.Consignee ?? "";
            note["ConsigneePhone"] = ilo.ConsigneePhone ?? "";
            note["ConsigneeAddress"] = ilo.ConsigneeAddress ?? "";
            note["ExpressCompany"] = ilo.ExpressCompany ?? "";
            note["TrackingNumber"] = ilo.TrackingNumber ?? "";
            note["RealFreight"] = ilo.RealFreight;
            note["MakeBillMan"] = ilo.MakeBillMan ?? "";
            note["Remark"] = ilo.Remark ?? "";
            note["Amount"] = ilo.Amount;
            note["Quantity"] = ilo.Quantity;

            int noteID = Int(note["OutboundListID"]);
            if (dtLines != null)
            {
                foreach (DataRow source in dtLines.Rows)
                {
                    if (source.RowState == DataRowState.Deleted)
                        continue;
                    int detailID = Int(Get(source, "DetailID"));
                    DataRow line = LinesOf(noteID).FirstOrDefault(r => Int(r["DetailID"]) == detailID);
                    if (line == null)
                    {
                        line = Lines.NewRow();
                        line["DetailID"] = NextID(Lines, "DetailID");
                        line["OutboundListID"] = noteID;
                        Lines.Rows.Add(line);
                    }
                    foreach (DataColumn c in Lines.Columns)
                    {
                        if (c.ColumnName != "DetailID" && c.ColumnName != "OutboundListID")
                            line[c] = ToColumnValue(c, Get(source, c.ColumnName));
                    }
                }
            }
            Save();
            return Ok(out x_return_status, out x_return_mesg, noteID);
        }

        /// <summary>
        /// Deletes the lines of note OutboundListID whose IDs are listed in DelIDs (e.g. "15,22,40").
        /// IDs of other notes' lines are ignored. Returns how many lines were deleted.
        /// </summary>
        public int InvOutboundDetailDeleteMulti(out string x_return_status, out string x_return_mesg, string UserInfo,
            int OutboundListID, string DelIDs)
        {
            var ids = new HashSet<int>();
            foreach (string part in (DelIDs ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id;
                if (int.TryParse(part, out id))
                    ids.Add(id);
            }
            List<DataRow> doomed = LinesOf(OutboundListID).Where(r => ids.Contains(Int(r["DetailID"]))).ToList();
            foreach (DataRow r in doomed)
                r.Delete();
            Save();
            return Ok(out x_return_status, out x_return_mesg, doomed.Count);
        }

        /// <summary>
        /// The rows the printed delivery note is bound to: table 明细, one row per line with the header repeated.
        /// </summary>
        public DataTable InvOutboundListDetailGetForPrint(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID)
        {
            DataTable result = NewTable("明细",
                "发货单编号 发货日期:DateTime 客户名称 收件人 收件人电话 收件人地址 经办人 制单人 行号:int 商品名称 " +
                "生产厂家 商品单位 数量:decimal 单价:decimal 金额:decimal 批次 生产日期:DateTime 有效期止:DateTime 行备注");
            DataRow note = Find(Notes, "OutboundListID", StorageListID);
            if (note == null)
                return Fail(out x_return_status, out x_return_mesg, "发货单不存在", result);
            int lineNo = 0;
            foreach (DataRow line in LinesOf(StorageListID))
            {
                lineNo++;
                result.Rows.Add(note["OutboundListSN"], note["OutboundDate"], note["OrgName"], note["Consignee"],
                    note["ConsigneePhone"], note["ConsigneeAddress"], note["MakeBillMan"], note["MakeBillMan"], lineNo,
                    line["ProductName"], line["Manufacturer"], line["GoodsUnitName"], line["Quantity"], line["UnitPrice"], line["Amount"],
                    line["BatchNo"], line["ProduceDate"], line["PeriodOfValidity"], line["Remark"]);
            }
            result.AcceptChanges();
            return Ok(out x_return_status, out x_return_mesg, result);
        }

        private IEnumerable<DataRow> LinesOf(int noteID)
        {
            return Rows(Lines).Where(r => Int(r["OutboundListID"]) == noteID).OrderBy(r => Int(r["DetailID"]));
        }

        /// <summary>
        /// "FH" + today's date + a 3-digit number, one more than the highest of today: FH20240105001.
        /// </summary>
        private string NextNoteSN()
        {
            string prefix = "FH" + DateTime.Today.ToString("yyyyMMdd");
            int last = Rows(Notes).Select(r => Str(r["OutboundListSN"]))
                .Where(sn => sn.StartsWith(prefix, StringComparison.Ordinal))
                .Select(sn => { int n; return int.TryParse(sn.Substring(prefix.Length), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max();
            return prefix + (last + 1).ToString("000");
        }

        #endregion

        #region Helpers

        private void Save()
        {
            data.AcceptChanges();
            data.WriteXml(workFile, XmlWriteMode.WriteSchema);
        }

        private static T Ok<T>(out string status, out string message, T result)
        {
            status = "S";
            message = "";
            return result;
        }

        private static T Fail<T>(out string status, out string message, string reason, T result)
        {
            status = "E";
            message = reason;
            return result;
        }

        private static NotSupportedException Unsupported()
        {
            return new NotSupportedException("The SaleService stand-in does not implement this operation.");
        }

        /// <summary>
        /// A table from a column list such as "ProductID:int ProductName SalePrice:decimal" (no type = string;
        /// DateTime columns are written without a time zone, like the stored ones).
        /// </summary>
        private static DataTable NewTable(string name, string columns)
        {
            var table = new DataTable(name);
            foreach (string spec in columns.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = spec.Split(':');
                Type type = parts.Length == 1 ? typeof(string)
                    : parts[1] == "int" ? typeof(int)
                    : parts[1] == "decimal" ? typeof(decimal)
                    : typeof(DateTime);
                DataColumn column = table.Columns.Add(parts[0], type);
                if (type == typeof(DateTime))
                    column.DateTimeMode = DataSetDateTime.Unspecified;
            }
            return table;
        }

        /// <summary>
        /// A detached copy of rows with the columns and name of their table, every row Unchanged.
        /// </summary>
        private static DataTable CopyOf(DataTable source, IEnumerable<DataRow> rows)
        {
            DataTable copy = source.Clone();
            foreach (DataRow r in rows)
                copy.ImportRow(r);
            copy.AcceptChanges();
            return copy;
        }

        /// <summary>
        /// Page pageNo (1-based) of pageSize rows; rowCount is the number of rows over all pages.
        /// A pageSize below 1 gives every row.
        /// </summary>
        private static IEnumerable<DataRow> Page(IEnumerable<DataRow> rows, int pageNo, int pageSize, out int rowCount)
        {
            List<DataRow> all = rows.ToList();
            rowCount = all.Count;
            if (pageSize < 1)
                return all;
            return all.Skip((Math.Max(pageNo, 1) - 1) * pageSize).Take(pageSize);
        }

        /// <summary>
        /// True when key is empty or one of the columns contains it (case-insensitive).
        /// </summary>
        private static bool Matches(DataRow r, string key, params string[] columns)
        {
            key = (key ?? "").Trim();
            return key.Length == 0
                || columns.Any(c => Str(r[c]).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>();
        }

        private static DataRow Find(DataTable table, string idColumn, int id)
        {
            return Rows(table).FirstOrDefault(r => Int(r[idColumn]) == id);
        }

        private static int NextID(DataTable table, string idColumn)
        {
            return Rows(table).Select(r => Int(r[idColumn])).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// The value of a column, or DBNull when the row has no such column.
        /// </summary>
        private static object Get(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) ? r[column] : DBNull.Value;
        }

        /// <summary>
        /// A value converted to the column's type; null, DBNull or an empty text gives DBNull.
        /// </summary>
        private static object ToColumnValue(DataColumn column, object value)
        {
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            if (column.DataType != typeof(string) && value is string && ((string)value).Trim().Length == 0)
                return DBNull.Value;
            return Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
        }

        private static string Str(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static int Int(object value)
        {
            int n;
            return value is int ? (int)value : int.TryParse(Str(value), out n) ? n : 0;
        }

        private static decimal Dec(object value)
        {
            decimal d;
            return value is decimal ? (decimal)value
                : decimal.TryParse(Str(value), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        #endregion
    }
}
