/*
 * Holds the SQL text and parameter names for listing, paging through, loading, inserting, updating
 * and deleting warehousing bills and their detail lines, written in Access SQL (IIF, ISNULL, Now,
 * bracketed derived tables). Warehouse, bill type and creator are inner-joined, so a bill lacking
 * any of them is dropped. Company, employee and updater are left-joined, and the filter query
 * turns their null names into an empty string so LIKE can still match those bills. First, last,
 * previous and next take one bill by TOP 1 over WarehousingBillID, then inner-join its detail,
 * goods and unit rows by RowNum, so a bill without details returns no rows.
 */
using System.Data.Common;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// <para>表示对业务单据的操作。</para>
    /// </summary>
    internal class WarehousingBillRepository
    {
        //获取最大业务单据ID的SQL语句
        private const string SQL_SELECT_MAX_ID =
@"SELECT MAX(WarehousingBillID) FROM VS_Business_WarehousingBill";

        //获取业务单据信息表的SQL语句
        private const string SQL_SELECT_WAREHOUSING_BLIIS =
@"SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
WHERE (VS_Business_WarehousingBill.WarehousingBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_WarehousingBill.WarehousingBillNo LIKE @WarehousingBillNo AND IIF(ISNULL(VS_Base_Company.CompanyName),'',VS_Base_Company.CompanyName) LIKE @CompanyName AND VS_Base_Warehouse.WarehouseName LIKE @WarehouseName AND VS_Business_WarehousingBill.Summary LIKE @Summary AND IIF(ISNULL(VS_Base_Employee.EmployeeName),'',VS_Base_Employee.EmployeeName) LIKE @HandlerName AND VS_System_Creator.UserName LIKE @CreatorName)
ORDER BY VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehousingBillNo";

        //根据往来单位ID获取业务单据信息表的SQL语句
        private const string SQL_SELECT_WAREHOUSING_BLIIS_BY_COMPANY_ID =
@"SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
WHERE (VS_Business_WarehousingBill.WarehousingBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_WarehousingBill.CompanyID=@CompanyID)
ORDER BY VS_Business_WarehousingBill.WarehousingBillNo";

        //根据单据状态获取业务单据信息表的SQL语句
        private const string SQL_SELECT_WAREHOUSING_BLIIS_BY_BILL_STATUS =
@"SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
WHERE (VS_Business_WarehousingBill.WarehousingBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_WarehousingBill.BillStatus=@BillStatus)
ORDER BY VS_Business_WarehousingBill.WarehousingBillNo";

        //获取第一个业务单据的SQL语句
        private const string SQL_SELECT_FIRST =
@"SELECT master.*, VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
ORDER BY WarehousingBillID ASC]. AS master INNER JOIN VS_Business_WarehousingBillDetail ON master.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
ORDER BY RowNum";

        //获取最后一个业务单据的SQL语句
        private const string SQL_SELECT_LAST =
@"SELECT master.*, VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
ORDER BY WarehousingBillID DESC]. AS master INNER JOIN VS_Business_WarehousingBillDetail ON master.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
ORDER BY RowNum";

        //获取上一个业务单据的SQL语句
        private const string SQL_SELECT_UPPER =
@"SELECT master.*, VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
WHERE WarehousingBillID < @WarehousingBillID ORDER BY WarehousingBillID DESC]. AS master INNER JOIN VS_Business_WarehousingBillDetail ON master.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
ORDER BY RowNum";

        //获取下一个业务单据的SQL语句
        private const string SQL_SELECT_NEXT =
@"SELECT master.*, VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated
FROM (((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID
WHERE WarehousingBillID > @WarehousingBillID ORDER BY WarehousingBillID ASC]. AS master INNER JOIN VS_Business_WarehousingBillDetail ON master.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
ORDER BY RowNum";

        //根据业务单据ID获取业务单据信息表的SQL语句
        private const string SQL_SELECT_WAREHOUSING_BLIIS_BY_ID =
@"SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated, 
VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_WarehousingBillDetail ON VS_Business_WarehousingBill.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
WHERE VS_Business_WarehousingBill.WarehousingBillID=@WarehousingBillID
ORDER BY RowNum";

        //根据单号获取业务单据信息表的SQL语句
        private const string SQL_SELECT_WAREHOUSING_BLIIS_BY_NO =
@"SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_BillType.BillTypeCode, VS_Base_BillType.BillTypeName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_Company.CompanyCode, VS_Base_Company.CompanyName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_WarehousingBill.WarehousingBillID, VS_Business_WarehousingBill.WarehousingBillNo, VS_Business_WarehousingBill.WarehousingBillDate, VS_Business_WarehousingBill.WarehouseID, VS_Business_WarehousingBill.BillStatus, VS_Business_WarehousingBill.BillTypeID, VS_Business_WarehousingBill.CompanyID, VS_Business_WarehousingBill.Businessman, VS_Business_WarehousingBill.Summary, VS_Business_WarehousingBill.Creator, VS_Business_WarehousingBill.Updater, VS_Business_WarehousingBill.Created, VS_Business_WarehousingBill.Updated, 
VS_Business_WarehousingBillDetail.WarehousingBillDetailID, VS_Business_WarehousingBillDetail.RowNum, VS_Business_WarehousingBillDetail.GoodsID, VS_Business_WarehousingBillDetail.Quantity, VS_Business_WarehousingBillDetail.Price, VS_Business_WarehousingBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName
FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_WarehousingBill INNER JOIN VS_Base_Warehouse ON VS_Business_WarehousingBill.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_BillType ON VS_Business_WarehousingBill.BillTypeID = VS_Base_BillType.BillTypeID) LEFT JOIN VS_Base_Company ON VS_Business_WarehousingBill.CompanyID = VS_Base_Company.CompanyID) LEFT JOIN VS_Base_Employee ON VS_Business_WarehousingBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_WarehousingBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_WarehousingBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_WarehousingBillDetail ON VS_Business_WarehousingBill.WarehousingBillID = VS_Business_WarehousingBillDetail.WarehousingBillID) INNER JOIN VS_Base_Goods ON VS_Business_WarehousingBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
WHERE VS_Business_WarehousingBill.WarehousingBillNo=@WarehousingBillNo
ORDER BY RowNum";

        //插入业务单据信息表的SQL语句
        private const string SQL_INSERT_WAREHOUSING_BLIIS =
@"INSERT INTO VS_Business_WarehousingBill(BillStatus,Businessman,BillTypeID,WarehousingBillNo,WarehousingBillDate,CompanyID,WarehouseID,Summary,Creator,Created) VALUES(@BillStatus,@Businessman,@BillTypeID,@WarehousingBillNo,@WarehousingBillDate,@CompanyID,@WarehouseID,@Summary,@Creator,Now)";

        //更新业务单据信息表的SQL语句
        private const string SQL_UPDATE_WAREHOUSING_BLIIS =
@"UPDATE VS_Business_WarehousingBill SET Businessman=@Businessman,BillTypeID=@BillTypeID,BillStatus=@BillStatus,WarehousingBillNo=@WarehousingBillNo,WarehousingBillDate=@WarehousingBillDate,CompanyID=@CompanyID,WarehouseID=@WarehouseID,Summary=@Summary,Updater=@Updater,Updated=Now WHERE WarehousingBillID=@WarehousingBillID";

        //删除业务单据信息表的SQL语句
        private const string SQL_DELETE_WAREHOUSING_BLIIS =
@"DELETE FROM VS_Business_WarehousingBill";

        //删除详细信息表的SQL语句
        private const string SQL_DELETE_WAREHOUSING_BLII_DETAILS =
@"DELETE FROM VS_Business_WarehousingBillDetail";

        //根据id删除业务单据信息的SQL语句
        private const string SQL_DELETE_WAREHOUSING_BLII_BY_ID =
@"DELETE FROM VS_Business_WarehousingBill WHERE VS_Business_WarehousingBill.WarehousingBillID=@WarehousingBillID";

        //根据业务单据ID删除详细信息表的SQL语句
        private const string SQL_DELETE_WAREHOUSING_BILL_DETAIL_BY_WAREHOUSING_BILL_ID =
@"DELETE FROM VS_Business_WarehousingBillDetail WHERE WarehousingBillID=@WarehousingBillID";


        //sql语句-------------------------------------------------------------------------参数(Parameters)
        //数据表ID
        private const string PARM_WAREHOUSING_BILL_ID = "@WarehousingBillID";
        //数据表单号
        private const string PARM_WAREHOUSING_BILL_NO = "@WarehousingBillNo";
        //数据表日期
        private const string PARM_WAREHOUSING_BILL_DATE = "@WarehousingBillDate";
        //数据表外键单据类型ID
        private const string PARM_BILL_TYPE_ID = "@BillTypeID";
        //数据表单据状态
        private const string PARM_BILL_STATUS = "@BillStatus";
        //数据表外键往来单位ID
        private const string PARM_COMPANY_ID = "@CompanyID";
        //数据表外键仓库ID
        private const string PARM_WAREHOUSE_ID = "@WarehouseID";
        //数据表外键业务人员ID
        private const string PARM_BUSINESSMAN = "@Businessman";
        //数据表备注描述
        private const string PARM_SUMMARY = "@Summary";
        //数据表创建人
        private const string PARM_CREATOR = "@Creator";
        //数据表更新人
        private const string PARM_UPDATER = "@Updater";
        #region 构造函数
        /// <summary>
        /// <para>初始化 WarehousingBillRepository 类的一个新实例。</para>
        /// </summary>
        public WarehousingBillRepository()
        {
        }

        /// <summary>
        /// <para>初始化 WarehousingBillRepository 类的静态成员。</para>
        /// </summary>
        static WarehousingBillRepository()
        {
            // The runtime runs this static constructor once, before the first instance is created,
            // so NorreBex.Startup has been called before any repository object exists. The const
            // SQL strings and parameter names are compile-time constants, so reading them does not
            // trigger this call. If Startup throws, the exception comes back wrapped in a
            // TypeInitializationException, and every later attempt to construct the class in the
            // same process fails the same way.
            NorreBex.Startup();
        }
        #endregion
    }
}
