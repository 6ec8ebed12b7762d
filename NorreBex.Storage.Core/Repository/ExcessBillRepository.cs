/*
 * Holds SQL and parameter names for bills in VS_Business_ExcessBill. The list query keeps bills
 * dated BETWEEN @StartDate and @EndDate inclusive. Its IIF(ISNULL(...),'',...) turns a missing
 * LEFT-joined handler name into '', so a '%' pattern still matches rather than NULL LIKE dropping
 * the row. First, last, previous and next take TOP 1 by ExcessBillID, ascending or descending,
 * below or above @ExcessBillID: with IDs 3, 7, 9 and current 7, previous gives 3 and next gives 9.
 * These and the by-ID and by-number queries INNER JOIN details, goods and unit, one row per detail
 * by RowNum, so a bill without details yields nothing.
 */
using System.Data.OleDb;
using NorreBex;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 盘点单数据仓库类
    /// </summary>
    internal class ExcessBillRepository
    {
        /// <summary>
         /// 查询盘点单最大ID的SQL语句
         /// </summary>
        private const string SQL_SELECT_MAX_ID = "SELECT MAX(ExcessBillID) FROM VS_Business_ExcessBill";
         

        /// <summary>
         /// 查询盘点单的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BLIIS = "SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated " + 
                                                      "FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID " + 
                                                      "WHERE (VS_Business_ExcessBill.ExcessBillDate BETWEEN @StartDate AND @EndDate) " +
                                                      " AND (VS_Business_ExcessBill.ExcessBillNo LIKE @ExcessBillNo AND VS_Base_Warehouse.WarehouseName LIKE @WarehouseName AND IIF(ISNULL(VS_Base_Employee.EmployeeName),'',VS_Base_Employee.EmployeeName) LIKE @HandlerName AND VS_System_Creator.UserName LIKE @CreatorName AND VS_Business_ExcessBill.Summary LIKE @Summary) " +
                                                      "ORDER BY VS_Business_ExcessBill.ExcessBillDate";
         

        /// <summary>
         /// 根据盘点单状态查询盘点单的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BLIIS_BY_BILL_STATUS = "SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated " +
                                                               "FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID " +
                                                               "WHERE (VS_Business_ExcessBill.ExcessBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_ExcessBill.BillStatus=@BillStatus) " +
                                                               "ORDER BY VS_Business_ExcessBill.ExcessBillNo";
         

        /// <summary>
         /// 查询第一张盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_FIRST = "SELECT VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, master.* " +
                                                "FROM VS_Base_Unit INNER JOIN ([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID ORDER BY ExcessBillID ASC]. AS master INNER JOIN (VS_Base_Goods INNER JOIN VS_Business_ExcessBillDetail ON VS_Base_Goods.GoodsID = VS_Business_ExcessBillDetail.GoodsID) ON master.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
                                                "ORDER BY RowNum";
         

        /// <summary>
         /// 查询最后一张盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_LAST = "SELECT VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, master.* " +
                                               "FROM VS_Base_Unit INNER JOIN ([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID ORDER BY ExcessBillID DESC]. AS master INNER JOIN (VS_Base_Goods INNER JOIN VS_Business_ExcessBillDetail ON VS_Base_Goods.GoodsID = VS_Business_ExcessBillDetail.GoodsID) ON master.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
                                               "ORDER BY RowNum";
         

        /// <summary>
         /// 查询上一张盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_UPPER = "SELECT VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, master.* " +
                                                "FROM VS_Base_Unit INNER JOIN ([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID WHERE VS_Business_ExcessBill.ExcessBillID < @ExcessBillID ORDER BY ExcessBillID DESC]. AS master INNER JOIN (VS_Base_Goods INNER JOIN VS_Business_ExcessBillDetail ON VS_Base_Goods.GoodsID = VS_Business_ExcessBillDetail.GoodsID) ON master.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
                                                "ORDER BY RowNum";
         

        /// <summary>
         /// 查询下一张盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_NEXT = "SELECT VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, master.* " +
                                               "FROM VS_Base_Unit INNER JOIN ([SELECT TOP 1 VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated FROM (((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID WHERE VS_Business_ExcessBill.ExcessBillID > @ExcessBillID ORDER BY ExcessBillID ASC]. AS master INNER JOIN (VS_Base_Goods INNER JOIN VS_Business_ExcessBillDetail ON VS_Base_Goods.GoodsID = VS_Business_ExcessBillDetail.GoodsID) ON master.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
                                               "ORDER BY RowNum";
         

        /// <summary>
         /// 根据ID查询盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BLIIS_BY_ID = "SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark " + 
                                                "FROM VS_Base_Unit INNER JOIN ((((((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_ExcessBillDetail ON VS_Business_ExcessBill.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) INNER JOIN VS_Base_Goods ON VS_Business_ExcessBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " + 
                                                "WHERE VS_Business_ExcessBill.ExcessBillID=@ExcessBillID " +
                                                "ORDER BY VS_Business_ExcessBillDetail.RowNum";
         

        /// <summary>
         /// 根据单据编号查询盘点单及其明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BLIIS_BY_NO = "SELECT VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Business_ExcessBill.ExcessBillID, VS_Business_ExcessBill.ExcessBillNo, VS_Business_ExcessBill.ExcessBillDate, VS_Business_ExcessBill.WarehouseID, VS_Business_ExcessBill.BillStatus, VS_Business_ExcessBill.Businessman, VS_Business_ExcessBill.Summary, VS_Business_ExcessBill.Creator, VS_Business_ExcessBill.Updater, VS_Business_ExcessBill.Created, VS_Business_ExcessBill.Updated, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Business_ExcessBillDetail.ExcessBillDetailID, VS_Business_ExcessBillDetail.RowNum, VS_Business_ExcessBillDetail.GoodsID, VS_Business_ExcessBillDetail.Quantity, VS_Business_ExcessBillDetail.Price, VS_Business_ExcessBillDetail.Remark " + 
                                                "FROM VS_Base_Unit INNER JOIN ((((((VS_Business_ExcessBill INNER JOIN VS_Base_Warehouse ON VS_Business_ExcessBill.WarehouseID = VS_Base_Warehouse.WarehouseID) LEFT JOIN VS_Base_Employee ON VS_Business_ExcessBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_ExcessBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_ExcessBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_ExcessBillDetail ON VS_Business_ExcessBill.ExcessBillID = VS_Business_ExcessBillDetail.ExcessBillID) INNER JOIN VS_Base_Goods ON VS_Business_ExcessBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " + 
                                                "WHERE VS_Business_ExcessBill.ExcessBillNo=@ExcessBillNo " +
                                                "ORDER BY VS_Business_ExcessBillDetail.RowNum";
         

        /// <summary>
         /// 插入盘点单的SQL语句
         /// </summary>
        private const string SQL_INSERT_EXCESS_BLIIS = "INSERT INTO VS_Business_ExcessBill(BillStatus,Businessman,ExcessBillNo,ExcessBillDate,WarehouseID,Summary,Creator,Created) " + "" +
                                                       "VALUES(@BillStatus,@Businessman,@ExcessBillNo,@ExcessBillDate,@WarehouseID,@Summary,@Creator,Now)";
         

        /// <summary>
         /// 更新盘点单的SQL语句
         /// </summary>
        private const string SQL_UPDATE_EXCESS_BLIIS = "UPDATE VS_Business_ExcessBill " +
                                                       "SET Businessman=@Businessman,BillStatus=@BillStatus,ExcessBillNo=@ExcessBillNo,ExcessBillDate=@ExcessBillDate,WarehouseID=@WarehouseID,Summary=@Summary,Updater=@Updater,Updated=Now " +
                                                       "WHERE ExcessBillID=@ExcessBillID";
         

        /// <summary>
         /// 清空盘点单的SQL语句
         /// </summary>
        private const string SQL_DELETE_EXCESS_BLIIS = "DELETE FROM VS_Business_ExcessBill";
         

        /// <summary>
         /// 清空盘点单明细的SQL语句
         /// </summary>
        private const string SQL_DELETE_EXCESS_BLII_DETAILS = "DELETE FROM VS_Business_ExcessBillDetail"; 

         

        /// <summary>
         /// 根据盘点单ID删除盘点单的SQL语句
         /// </summary>
        private const string SQL_DELETE_EXCESS_BLII_BY_ID = "DELETE FROM VS_Business_ExcessBill WHERE ExcessBillID=@ExcessBillID";
         

        /// <summary>
         /// 根据盘点单ID删除盘点单明细的SQL语句
         /// </summary>
        private const string SQL_DELETE_EXCESS_BILL_DETAIL_BY_EXCESS_BILL_ID = "DELETE FROM VS_Business_ExcessBillDetail WHERE ExcessBillID=@ExcessBillID";
         

        /// <summary>
         /// 盘点单ID参数名称
         /// </summary>
        private const string PARM_EXCESS_BILL_ID = "@ExcessBillID";
         

        /// <summary>
         /// 盘点单号参数名称
         /// </summary>
        private const string PARM_EXCESS_BILL_NO = "@ExcessBillNo";

        /// <summary>
        /// 盘点单日期参数名称
        /// </summary>
        private const string PARM_EXCESS_BILL_DATE = "@ExcessBillDate";
     

        /// <summary>
         /// 盘点单状态参数名称
         /// </summary>
        private const string PARM_BILL_STATUS = "@BillStatus";
         

        /// <summary>
         /// 仓库ID参数名称
         /// </summary>
        private const string PARM_WAREHOUSE_ID = "@WarehouseID";
         

        /// <summary>
         /// 经手人参数名称
         /// </summary>
        private const string PARM_BUSINESSMAN = "@Businessman";
         

        /// <summary>
         /// 备注参数名称
         /// </summary>
        private const string PARM_SUMMARY = "@Summary";
         

        /// <summary>
         /// 创建者参数名称
         /// </summary>
        private const string PARM_CREATOR = "@Creator";
         

        /// <summary>
         /// 更新者参数名称
         /// </summary>
        private const string PARM_UPDATER = "@Updater";

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ExcessBillRepository()
        {
            // Executed once, before the first instance of this class or the first access to a
            // static member. Reading the const SQL strings does not count as such an access,
            // because the compiler copies constant values into the code that uses them. If Startup
            // throws here, the runtime wraps the error in TypeInitializationException. Every later
            // attempt to use ExcessBillRepository in the same application domain then fails the
            // same way, without Startup being retried.
            NorreBex.Startup();
        }
    }
}
