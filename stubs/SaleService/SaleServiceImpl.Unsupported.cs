// Replaces the product's SaleService SOAP server: a stand-in that serves the unchanged contract on this machine.
using System;
using System.Data;
using SolvaDex.AlneLix;

namespace SaleService
{
    /// <summary>
    /// The operations the client does not call: each throws NotSupportedException.
    /// </summary>
    public partial class SaleServiceImpl
    {
        public string HelloWorld() => throw Unsupported();

        public ProductSortObject[] ProductSortGetList(out string x_return_status, out string x_return_mesg, string UserInfo) => throw Unsupported();

        public int InvOutboundListDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID) => throw Unsupported();

        public DataTable InvOutboundListDetailGetForStatement(out string x_return_status, out string x_return_mesg, string UserInfo, string OrgName, string ProductName, DateTime StartDate, DateTime EndDate) => throw Unsupported();

        public DataTable InvOutboundListGetSaleCol(out string x_return_status, out string x_return_mesg, string UserInfo, DateTime StartDate, DateTime EndDate, string Key) => throw Unsupported();

        public DataTable InvOutboundListGetSaleDetail(out string x_return_status, out string x_return_mesg, out int rowCount, string UserInfo, int pageNo, int pageSize, DateTime StartDate, DateTime EndDate, string CustomerName, string Key) => throw Unsupported();

        public DataTable InvOutboundListGetStatByDay(out string x_return_status, out string x_return_mesg, string UserInfo, int StatYear, int StatMonth, int ProductID) => throw Unsupported();

        public DataTable InvOutboundListGetStatByProduct(out string x_return_status, out string x_return_mesg, string UserInfo, DateTime StartDate, DateTime EndDate, int DealerID) => throw Unsupported();

        public DataTable InvOutboundListGetListForExport(out string x_return_status, out string x_return_mesg, string UserInfo, string IDs) => throw Unsupported();

        public int CustomerInfoImport(out string x_return_status, out string x_return_mesg, string UserInfo, DataTable dtImport) => throw Unsupported();

        public int CustomerInfoEdit(out string x_return_status, out string x_return_mesg, string UserInfo, CustomerInfoObject CIO) => throw Unsupported();

        public int CustomerInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int CustomerID) => throw Unsupported();

        public CustomerInfoObject CustomerInfoGetByCustomerID(out string x_return_status, out string x_return_mesg, string UserInfo, int CustomerID) => throw Unsupported();

        public int AddProductSubSort(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentSortID, string SortName, int OrderNo, string Remark) => throw Unsupported();

        public int ProductSortEdit(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, string SortName, string SortCode, string Remark) => throw Unsupported();

        public int ProductSortUpdateParentID(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, int ParentSortID) => throw Unsupported();

        public int ProductSortDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID) => throw Unsupported();

        public ProductSortObject ProductSortGeBySortID(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID) => throw Unsupported();

        public InvGoodsUnitObject InvGoodsUnitGetByGoodsUnitID(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID) => throw Unsupported();

        public DataTable InvGoodsUnitGetList(out string x_return_status, out string x_return_mesg, string UserInfo, string Key) => throw Unsupported();

        public int InvGoodsUnitInsert(out string x_return_status, out string x_return_mesg, string UserInfo, string GoodsUnitName, string Remark) => throw Unsupported();

        public int InvGoodsUnitUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID, string GoodsUnitName, string Remark) => throw Unsupported();

        public int InvGoodsUnitDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID) => throw Unsupported();

        public DataTable ProductInfoGetStopList(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, string Key) => throw Unsupported();

        public DataTable ProductInfoGetListForSaled(out string x_return_status, out string x_return_mesg, string UserInfo, string Key) => throw Unsupported();

        public ProductInfoObject ProductInfoGeByBarCode(out string x_return_status, out string x_return_mesg, string UserInfo, string BarCode) => throw Unsupported();

        public SysFieldCaptionCustomObject SysFieldCaptionCustomGet(out string x_return_status, out string x_return_mesg, string UserInfo) => throw Unsupported();

        public int SysFieldCaptionCustomUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, SysFieldCaptionCustomObject sfo) => throw Unsupported();

        public int ProductInfoStop(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) => throw Unsupported();

        public int ProductInfoRestore(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) => throw Unsupported();

        public MemberInfoObject MemberInfoGeByMemberID(out string x_return_status, out string x_return_mesg, string VerifyCode1, string VerifyCode2, int MemberID) => throw Unsupported();

        public ContactGroupObject ContactGroupGeByGroupID(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) => throw Unsupported();

        public ContactGroupObject[] ContactGroupGetList(out string x_return_status, out string x_return_mesg, string UserInfo) => throw Unsupported();

        public string ContactGroupGetListForApp(out string x_return_status, out string x_return_mesg, string UserInfo) => throw Unsupported();

        public string ContactGroupGetListByParentIDForApp(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentGroupID) => throw Unsupported();

        public int ContactGroupInsert(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentGroupID, string GroupName, string Remark) => throw Unsupported();

        public int ContactGroupUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID, string GroupName) => throw Unsupported();

        public int ContactGroupUpSortNum(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID1, int GroupID2) => throw Unsupported();

        public int ContactGroupUpdateParentID(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID, int ParentGroupID) => throw Unsupported();

        public int ContactGroupDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) => throw Unsupported();

        public DataTable ContactGroupGetListForClient(out string x_return_status, out string x_return_mesg, string UserInfo) => throw Unsupported();

        public DataTable FieldCustomGetList(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) => throw Unsupported();

        public DataTable FieldCustomGetListForVisible(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) => throw Unsupported();

        public int FieldCustomSave(out string x_return_status, out string x_return_mesg, string UserInfo, DataTable dt) => throw Unsupported();

        public int UserColumnWidthUpdateWidth(out string x_return_status, out string x_return_mesg, string UserInfo, int TableID, int CustomID, int Width) => throw Unsupported();

        public string GetSysParam(out string x_return_status, out string x_return_mesg, string UserInfo, string ParamName, string DefaultParamValue) => throw Unsupported();

        public int SetSysParam(out string x_return_status, out string x_return_mesg, string UserInfo, string ParamName, string ParamValue) => throw Unsupported();

        public DataTable ReportListGetListForClient(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID) => throw Unsupported();

        public ReportListObject ReportListGetByReportID(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID) => throw Unsupported();

        public ReportListObject ReportListGetByDefault(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID) => throw Unsupported();

        public int ReportListSetDefault(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID, int ReportID) => throw Unsupported();

        public int ReportListInsert(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID, int UserID, string ReportContent) => throw Unsupported();

        public int ReportListUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID, string ReportName, int PrintRowCount, string Remark) => throw Unsupported();

        public int ReportListUpdateContent(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID, string ReportContent) => throw Unsupported();

        public int ReportListDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID) => throw Unsupported();

        public UserInfoObject UserInfoGetByUserID(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID) => throw Unsupported();

        public DataTable UserInfoGetList(out int RowCount, out string x_return_status, out string x_return_mesg, string UserInfo, int PageNo, int PageSize, string Key) => throw Unsupported();

        public int UserInfoInsert(out string x_return_status, out string x_return_mesg, string UserInfo, string LoginName, string PassWord, string UserName, int LimitRowCount, string Remark) => throw Unsupported();

        public int UserInfoUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID, string LoginName, string PassWord, string UserName, int LimitRowCount, string Remark) => throw Unsupported();

        public int UserInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID) => throw Unsupported();

        public DataTable SysUserRightGetListByUserID(out string x_return_status, out string x_return_mesg, string UserInfo, int RoleID) => throw Unsupported();

        public int SysUserRightUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, string VerifyCode2, int UserID, DataTable dt) => throw Unsupported();

        public int UpdatePassWord(out string x_return_status, out string x_return_mesg, string UserInfo, string PassWord) => throw Unsupported();
    }
}
