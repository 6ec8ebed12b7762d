/*
 * Holds the fixed SQL text and parameter names for price adjustment bills, a header table joined
 * to per-line detail rows, goods, units, warehouses, employees and users. The header queries
 * return one row per bill. The single-bill queries return one row per detail line, with the header
 * columns repeated on each row and the rows sorted by RowNum. The first, last, previous and next
 * queries navigate bills by AdjustPriceBillID order. Insert and update statements write only the
 * header table; detail rows are removed by separate delete statements and are never inserted or
 * updated here.
 */
using System.Data.SqlClient;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// Shown here only as a holder of private constants, so every query and parameter name must be
    /// used from within this class; the parameter constants below match the placeholders in the
    /// insert and update statements.
    /// </summary>
    internal class AdjustPriceBillRepository
    {
        #region SQL语句

        #region 检索记录ID语句

        /// <summary>
        /// Returns a single value, the largest bill ID; on an empty table MAX gives one row holding
        /// NULL rather than no row, so a reader of the result has to allow for a null value.
        /// </summary>
        private const string SQL_SELECT_MAX_ID = "SELECT MAX(AdjustPriceBillID) FROM VS_Business_AdjustPriceBill";

        #endregion

        #region 检索价格调整单语句

        /// <summary>
        /// Searches headers with a date range and five LIKE filters, so callers must pass patterns
        /// carrying their own wildcards. BETWEEN includes both the start and end dates. Creator and
        /// warehouse are inner joins, so a bill whose creator user or warehouse row is missing
        /// never appears; the employee join is left, and IIF turns a missing businessman name into
        /// an empty string so that such bills can still match the HandlerName pattern. Results sort
        /// by date, then by bill number within a date.
        /// </summary>
        private const string SQL_SELECT_ADJUST_PRICE_BLIIS =
            "SELECT VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName " +
            "FROM (((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID " +
            "WHERE (VS_Business_AdjustPriceBill.AdjustPriceBillDate BETWEEN @StartDate AND @EndDate) " +
            "AND (VS_Business_AdjustPriceBill.AdjustPriceBillNo LIKE @AdjustPriceBillNo " +
            "AND VS_Base_Warehouse.WarehouseName LIKE @WarehouseName " +
            "AND IIF(ISNULL(VS_Base_Employee.EmployeeName),'',VS_Base_Employee.EmployeeName) LIKE @HandlerName " +
            "AND VS_Business_AdjustPriceBill.Summary LIKE @Smmary " +
            "AND VS_System_Creator.UserName LIKE @CreatorName) ORDER BY VS_Business_AdjustPriceBill.AdjustPriceBillDate,VS_Business_AdjustPriceBill.AdjustPriceBillNo";

        /// <summary>
        /// Filters by date range and an exact BillStatus, with no pattern filters. Unlike the
        /// general search it has no warehouse join, so no warehouse columns come back and a bill's
        /// warehouse does not affect whether it is listed. It adds FileNo and sorts only by bill
        /// number.
        /// </summary>
        private const string SQL_SELECT_ADJUST_PRICE_BLIIS_BY_BILL_STATUS =
            "SELECT VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.FileNo,  VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated "
            + "FROM ((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID "
            + "WHERE (VS_Business_AdjustPriceBill.AdjustPriceBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_AdjustPriceBill.BillStatus=@BillStatus) ORDER BY VS_Business_AdjustPriceBill.AdjustPriceBillNo";
        #endregion

        #region 检索一条记录语句

        /// <summary>
        /// The bracketed query followed by a period and AS master is a derived table: TOP 1 ordered
        /// by ascending AdjustPriceBillID picks the bill with the lowest ID. The outer query joins
        /// that one header to its detail lines, goods and unit, giving one row per line sorted by
        /// RowNum. Because the detail join is inner, if the lowest-ID bill has no detail lines the
        /// result is empty; it does not fall back to another bill.
        /// </summary>
        private const string SQL_SELECT_FIRST =
            "SELECT master.*, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice, VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName " +
            "FROM VS_Base_Unit INNER JOIN (([ SELECT TOP 1 VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName " +
            "FROM (((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID ORDER BY VS_Business_AdjustPriceBill.AdjustPriceBillID]. AS master INNER JOIN VS_Business_AdjustPriceBillDetail ON master.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
            "ORDER BY VS_Business_AdjustPriceBillDetail.RowNum";

        /// <summary>
        /// Same shape as the first-bill query, but the derived table sorts by AdjustPriceBillID
        /// descending, so TOP 1 takes the bill with the highest ID. A highest bill with no detail
        /// lines yields no rows, as does an empty table.
        /// </summary>
        private const string SQL_SELECT_LAST =
            "SELECT master.*, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice,VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName FROM (((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID ORDER BY VS_Business_AdjustPriceBill.AdjustPriceBillID DESC]. AS master INNER JOIN VS_Business_AdjustPriceBillDetail ON master.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID ORDER BY RowNum";

        private const string SQL_SELECT_UPPER =
            "SELECT master.*, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice,VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName FROM (((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID WHERE AdjustPriceBillID < @AdjustPriceBillID ORDER BY AdjustPriceBillID DESC]. AS master INNER JOIN VS_Business_AdjustPriceBillDetail ON master.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID ORDER BY RowNum";

        private const string SQL_SELECT_NEXT =
            "SELECT master.*, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice,VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName FROM VS_Base_Unit INNER JOIN (([SELECT TOP 1 VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName FROM (((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID WHERE AdjustPriceBillID > @AdjustPriceBillID ORDER BY AdjustPriceBillID ASC]. AS master INNER JOIN VS_Business_AdjustPriceBillDetail ON master.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID ORDER BY RowNum";

        /// <summary>
        /// Loads one bill by ID as a flat join rather than through a derived table: each detail
        /// line produces one row that repeats all header columns, so the header is read from any
        /// row and the lines from every row. WarehouseID is taken from the bill row, and the
        /// warehouse code and name come from the inner warehouse join. A bill with no detail lines,
        /// or whose warehouse or creator row is missing, returns nothing.
        /// </summary>
        private const string SQL_SELECT_ADJUST_PRICE_BLIIS_BY_ID =
            "SELECT VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice, VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Business_AdjustPriceBill.WarehouseID " +
            "FROM (VS_Base_Unit INNER JOIN (((((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_AdjustPriceBillDetail ON VS_Business_AdjustPriceBill.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID " +
            "WHERE (((VS_Business_AdjustPriceBill.AdjustPriceBillID)=[@AdjustPriceBillID])) " +
            "ORDER BY VS_Business_AdjustPriceBillDetail.RowNum";

        /// <summary>
        /// Same columns and joins as the by-ID query, but matched on an exact bill number. Sorting
        /// is by RowNum alone, so if more than one bill carried the same number, their lines would
        /// be mixed into one list ordered by row number without regard to which bill they came
        /// from.
        /// </summary>
        private const string SQL_SELECT_ADJUST_PRICE_BLIIS_BY_NO =
            "SELECT VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_Business_AdjustPriceBill.AdjustPriceBillID, VS_Business_AdjustPriceBill.AdjustPriceBillNo, VS_Business_AdjustPriceBill.AdjustPriceBillDate, VS_Business_AdjustPriceBill.BillStatus, VS_Business_AdjustPriceBill.Businessman, VS_Business_AdjustPriceBill.Summary, VS_Business_AdjustPriceBill.Creator, VS_Business_AdjustPriceBill.Updater, VS_Business_AdjustPriceBill.Created, VS_Business_AdjustPriceBill.Updated, VS_Business_AdjustPriceBillDetail.AdjustPriceBillDetailID, VS_Business_AdjustPriceBillDetail.RowNum, VS_Business_AdjustPriceBillDetail.GoodsID, VS_Business_AdjustPriceBillDetail.Quantity, VS_Business_AdjustPriceBillDetail.NewPrice, VS_Business_AdjustPriceBillDetail.OldPrice, VS_Business_AdjustPriceBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitCode, VS_Base_Unit.UnitName, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Business_AdjustPriceBill.WarehouseID " +
            "FROM (VS_Base_Unit INNER JOIN (((((VS_Business_AdjustPriceBill LEFT JOIN VS_Base_Employee ON VS_Business_AdjustPriceBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AdjustPriceBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AdjustPriceBill.Updater = VS_System_Updater.UserID) INNER JOIN VS_Business_AdjustPriceBillDetail ON VS_Business_AdjustPriceBill.AdjustPriceBillID = VS_Business_AdjustPriceBillDetail.AdjustPriceBillID) INNER JOIN VS_Base_Goods ON VS_Business_AdjustPriceBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) INNER JOIN VS_Base_Warehouse ON VS_Business_AdjustPriceBill.WarehouseID = VS_Base_Warehouse.WarehouseID " +
            "WHERE VS_Business_AdjustPriceBill.AdjustPriceBillNo=@AdjustPriceBillNo " +
            "ORDER BY RowNum";

        #endregion

        #region 插入语句

        /// <summary>
        /// Writes only the header row. AdjustPriceBillID is not listed, so the database assigns it;
        /// Created is set from Now on the database side instead of from a parameter, and Updater
        /// and Updated are left unset on insert. Detail lines are not written by this statement.
        /// </summary>
        private const string SQL_INSERT_ADJUST_PRICE_BLIIS =
            "INSERT INTO VS_Business_AdjustPriceBill(BillStatus,Businessman,WarehouseID,AdjustPriceBillNo,AdjustPriceBillDate,Summary,Creator,Created) " +
            "VALUES(@BillStatus,@Businessman,@WarehouseID,@AdjustPriceBillNo,@AdjustPriceBillDate,@Summary,@Creator,Now)";

        #endregion

        #region 更新语句

        /// <summary>
        /// Rewrites every editable header column for the row with the given ID and stamps Updater
        /// with Updated set to Now, while Creator and Created keep their inserted values. An ID
        /// that matches no row updates nothing without raising an error. Detail lines are
        /// untouched, so changing them needs separate statements.
        /// </summary>
        private const string SQL_UPDATE_ADJUST_PRICE_BLIIS =
            "UPDATE VS_Business_AdjustPriceBill " +
            "SET Businessman=@Businessman,WarehouseID=@WarehouseID,BillStatus=@BillStatus,AdjustPriceBillNo=@AdjustPriceBillNo,AdjustPriceBillDate=@AdjustPriceBillDate,Summary=@Summary,Updater=@Updater,Updated=Now " +
            "WHERE AdjustPriceBillID=@AdjustPriceBillID";

        #endregion

        #region 删除语句

        /// <summary>
        /// Has no WHERE clause, so it removes every header row in the table; detail rows are not
        /// removed by this statement.
        /// </summary>
        private const string SQL_DELETE_ADJUST_PRICE_BLIIS = "DELETE FROM VS_Business_AdjustPriceBill";

        /// <summary>
        /// Also has no WHERE clause and removes every detail line of every bill, leaving the header
        /// rows in place.
        /// </summary>
        private const string SQL_DELETE_ADJUST_PRICE_BLII_DETAILS = "DELETE FROM VS_Business_AdjustPriceBillDetail";

        /// <summary>
        /// Removes one header row by ID and leaves its detail lines in place; pairing it with the
        /// detail delete below is what clears a whole bill.
        /// </summary>
        private const string SQL_DELETE_ADJUST_PRICE_BLII_BY_ID =
            "DELETE FROM VS_Business_AdjustPriceBill WHERE AdjustPriceBillID=@AdjustPriceBillID";

        /// <summary>
        /// Removes every detail line belonging to one bill, however many there are; the header row
        /// stays. An ID with no lines deletes nothing.
        /// </summary>
        private const string SQL_DELETE_ADJUST_PRICE_BILL_DETAIL_BY_ADJUST_PRICE_BILL_ID =
            "DELETE FROM VS_Business_AdjustPriceBillDetail WHERE AdjustPriceBillID=@AdjustPriceBillID";

        #endregion

        #endregion

        #region SQL语句参数常量

        // 价格调整单ID
        private const string PARM_ADJUST_PRICE_BILL_ID = "@AdjustPriceBillID";

        // 价格调整单号
        private const string PARM_ADJUST_PRICE_BILL_NO = "@AdjustPriceBillNo";

        // 价格调整单日期
        private const string PARM_ADJUST_PRICE_BILL_DATE = "@AdjustPriceBillDate";

        // 仓库ID
        private const string PARM_WAREHOUSE_ID = "@WarehouseID";

        // 价格调整单状态
        private const string PARM_BILL_STATUS = "@BillStatus";

        // 业务员ID
        private const string PARM_BUSINESSMAN = "@Businessman";

        // 摘要
        private const string PARM_SUMMARY = "@Summary";

        // 制单人ID
        private const string PARM_CREATOR = "@Creator";

        // 修改人ID
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
