/*
 * Holds the Jet SQL, as private string constants, for reading and writing assembly bills: a header
 * row in VS_Business_AssemblyBill with detail lines in VS_Business_AssemblyBillDetail, plus the
 * parameter names those statements use. Read queries inner-join creator, finished goods and both
 * warehouses, so a header missing any of them is dropped. Updater and businessman are left joins
 * that may come back null. Single-bill queries add the detail lines, giving one row per line in
 * RowNum order with the header columns repeated. OleDb binds parameters by position, so callers
 * must add them in each statement's order: insert begins @BillStatus, @Businessman, while update
 * begins @Businessman, @BillStatus.
 */
using System.Data.OleDb;


namespace NorreBex.Storage.Core.Repository
{
    #region SQL语句

    /// <summary>
    /// <para>用途：库存系统之组装单 的 SQL语句</para>
    /// <para>创建：2006-11-08</para>
    /// </summary>
    internal class AssemblyBillRepository
    {
        #region SQL SELECT

        /// <summary>
        /// Returns the largest AssemblyBillID stored at the moment the query runs. With stored IDs
        /// 3, 7 and 12 the result is 12. On an empty table the aggregate yields NULL, which OleDb
        /// hands back as DBNull rather than a number. A caller that converts the result straight to
        /// an integer must therefore handle the empty-table case before converting.
        /// </summary>
        private const string SQL_SELECT_MAX_ID =
            @"SELECT MAX(AssemblyBillID) FROM VS_Business_AssemblyBill";

        // 通过过滤条件获取组装单表列表
        private const string SQL_SELECT_ASSEMBLY_BLIIS =
                        @"SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, VS_Business_AssemblyBill.AssemblyBillID, VS_Business_AssemblyBill.AssemblyBillNo, VS_Business_AssemblyBill.AssemblyBillDate, VS_Business_AssemblyBill.AssemblyIn, VS_Business_AssemblyBill.AssemblyOut, VS_Business_AssemblyBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Business_AssemblyBill.Price AS AssemblyPrice, VS_Business_AssemblyBill.Quantity AS AssemblyQuantity, VS_Business_AssemblyBill.Businessman, VS_Business_AssemblyBill.Summary, VS_Business_AssemblyBill.BillStatus, VS_Business_AssemblyBill.Creator, VS_Business_AssemblyBill.Updater, VS_Business_AssemblyBill.Created, VS_Business_AssemblyBill.Updated
FROM (((((VS_Business_AssemblyBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AssemblyBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AssemblyBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_AssemblyBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_AssemblyBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON VS_Business_AssemblyBill.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON VS_Business_AssemblyBill.AssemblyOut = VS_Base_AssemblyOut.WarehouseID
WHERE (VS_Business_AssemblyBill.AssemblyBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_AssemblyBill.AssemblyBillNo LIKE @AssemblyBillNo AND VS_Base_AssemblyIn.WarehouseName LIKE @AssemblyInName AND VS_Base_AssemblyOut.WarehouseName LIKE @AssemblyOutName AND VS_Base_FinishedGoods.GoodsName LIKE @GoodsName AND IIF(ISNULL(VS_Base_Employee.EmployeeName),'',VS_Base_Employee.EmployeeName) LIKE @HandlerName AND VS_Business_AssemblyBill.Summary LIKE @Summary AND VS_System_Creator.UserName LIKE @CreatorName)
ORDER BY VS_Business_AssemblyBill.AssemblyBillDate";

        // 通过单据状态获取组装单表列表
        private const string SQL_SELECT_ASSEMBLY_BLIIS_BY_BILL_STATUS =
                        @"SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, VS_Business_AssemblyBill.AssemblyBillID, VS_Business_AssemblyBill.AssemblyBillNo, VS_Business_AssemblyBill.AssemblyBillDate, VS_Business_AssemblyBill.AssemblyIn, VS_Business_AssemblyBill.AssemblyOut, VS_Business_AssemblyBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Business_AssemblyBill.Price AS AssemblyPrice, VS_Business_AssemblyBill.Quantity AS AssemblyQuantity, VS_Business_AssemblyBill.Businessman, VS_Business_AssemblyBill.Summary, VS_Business_AssemblyBill.BillStatus, VS_Business_AssemblyBill.Creator, VS_Business_AssemblyBill.Updater, VS_Business_AssemblyBill.Created, VS_Business_AssemblyBill.Updated
FROM (((((VS_Business_AssemblyBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AssemblyBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AssemblyBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_AssemblyBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_AssemblyBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON VS_Business_AssemblyBill.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON VS_Business_AssemblyBill.AssemblyOut = VS_Base_AssemblyOut.WarehouseID
WHERE (VS_Business_AssemblyBill.AssemblyBillDate BETWEEN @StartDate AND @EndDate) AND (VS_Business_AssemblyBill.BillStatus=@BillStatus)
ORDER BY VS_Business_AssemblyBill.AssemblyBillNo";

        /// <summary>
        /// Loads the bill with the smallest AssemblyBillID together with all its detail lines. The
        /// bracketed SELECT followed by a period and AS master is Jet's form of a derived table:
        /// TOP 1 with ascending order keeps one header, and every other join hangs off that alias.
        /// The detail, goods and unit joins are inner joins, so a first bill with no detail lines
        /// gives an empty result even though the header exists. An empty header table also gives no
        /// rows. The column order differs from the ID and number lookups, so rows should be read by
        /// column name, not by position.
        /// </summary>
        private const string SQL_SELECT_FIRST =
                        @"SELECT master.Creator, master.Updater, master.Created, master.Updated, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, master.Summary, master.BillStatus, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, master.Quantity AS AssemblyQuantity, master.Price AS AssemblyPrice, master.AssemblyBillID, master.AssemblyBillNo, master.AssemblyBillDate, master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, master.Businessman, master.AssemblyIn, master.AssemblyOut, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName
FROM (VS_Business_AssemblyBillDetail INNER JOIN (VS_Base_Unit INNER JOIN VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN (((((([SELECT TOP 1 * FROM VS_Business_AssemblyBill ORDER BY AssemblyBillID ASC]. AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON master.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON master.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) ON VS_Business_AssemblyBillDetail.AssemblyBillID = master.AssemblyBillID ORDER BY RowNum";

        /// <summary>
        /// Has the same shape as the first-bill query but sorts descending, so the derived table
        /// holds the header with the largest AssemblyBillID. With IDs 3, 7 and 12 it returns bill
        /// 12 and its lines. The header's GoodsID, Price and Quantity are renamed FinishedGoodsID,
        /// AssemblyPrice and AssemblyQuantity because the detail columns with the same names come
        /// through unrenamed. Changing one of these aliases means changing it in every select in
        /// this class, or readers will mix header and detail values.
        /// </summary>
        private const string SQL_SELECT_LAST =
                        @"SELECT master.Creator, master.Updater, master.Created, master.Updated, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, master.Summary, master.BillStatus, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, master.Quantity AS AssemblyQuantity, master.Price AS AssemblyPrice, master.AssemblyBillID, master.AssemblyBillNo, master.AssemblyBillDate, master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, master.Businessman, master.AssemblyIn, master.AssemblyOut, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName
FROM (VS_Business_AssemblyBillDetail INNER JOIN (VS_Base_Unit INNER JOIN VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN (((((([SELECT TOP 1 * FROM VS_Business_AssemblyBill ORDER BY AssemblyBillID DESC]. AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON master.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON master.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) ON VS_Business_AssemblyBillDetail.AssemblyBillID = master.AssemblyBillID ORDER BY RowNum";

        private const string SQL_SELECT_UPPER =
                        @"SELECT master.Creator, master.Updater, master.Created, master.Updated, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, master.Summary, master.BillStatus, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, master.Quantity AS AssemblyQuantity, master.Price AS AssemblyPrice, master.AssemblyBillID, master.AssemblyBillNo, master.AssemblyBillDate, master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, master.Businessman, master.AssemblyIn, master.AssemblyOut, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName
FROM (VS_Business_AssemblyBillDetail INNER JOIN (VS_Base_Unit INNER JOIN VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN (((((([SELECT TOP 1 * FROM VS_Business_AssemblyBill WHERE AssemblyBillID < @AssemblyBillID ORDER BY AssemblyBillID DESC]. AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON master.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON master.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) ON VS_Business_AssemblyBillDetail.AssemblyBillID = master.AssemblyBillID ORDER BY RowNum";

        private const string SQL_SELECT_NEXT =
                        @"SELECT master.Creator, master.Updater, master.Created, master.Updated, VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, master.Summary, master.BillStatus, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, master.Quantity AS AssemblyQuantity, master.Price AS AssemblyPrice, master.AssemblyBillID, master.AssemblyBillNo, master.AssemblyBillDate, master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, master.Businessman, master.AssemblyIn, master.AssemblyOut, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName
FROM (VS_Business_AssemblyBillDetail INNER JOIN (VS_Base_Unit INNER JOIN VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN (((((([SELECT TOP 1 * FROM VS_Business_AssemblyBill WHERE AssemblyBillID > @AssemblyBillID ORDER BY AssemblyBillID ASC]. AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON master.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON master.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) ON VS_Business_AssemblyBillDetail.AssemblyBillID = master.AssemblyBillID ORDER BY RowNum";

        // 通过组装单ID查询组装单表单
        private const string SQL_SELECT_ASSEMBLY_BLIIS_BY_ID =
                        @"SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, VS_Business_AssemblyBill.AssemblyBillID, VS_Business_AssemblyBill.AssemblyBillNo, VS_Business_AssemblyBill.AssemblyBillDate, VS_Business_AssemblyBill.AssemblyIn, VS_Business_AssemblyBill.AssemblyOut, VS_Business_AssemblyBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Business_AssemblyBill.Price AS AssemblyPrice, VS_Business_AssemblyBill.Quantity AS AssemblyQuantity, VS_Business_AssemblyBill.Businessman, VS_Business_AssemblyBill.Summary, VS_Business_AssemblyBill.BillStatus, VS_Business_AssemblyBill.Creator, VS_Business_AssemblyBill.Updater, VS_Business_AssemblyBill.Created, VS_Business_AssemblyBill.Updated, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID
FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_AssemblyBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AssemblyBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AssemblyBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_AssemblyBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_AssemblyBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON VS_Business_AssemblyBill.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON VS_Business_AssemblyBill.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) INNER JOIN VS_Business_AssemblyBillDetail ON VS_Business_AssemblyBill.AssemblyBillID = VS_Business_AssemblyBillDetail.AssemblyBillID) INNER JOIN VS_Base_Goods ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
WHERE VS_Business_AssemblyBill.AssemblyBillID=@AssemblyBillID
ORDER BY VS_Business_AssemblyBillDetail.RowNum";

        // 通过组装单单号查询组装单表单
        private const string SQL_SELECT_ASSEMBLY_BLIIS_BY_NO =
            @"SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, VS_Base_AssemblyIn.WarehouseCode AS AssemblyInNo, VS_Base_AssemblyIn.WarehouseName AS AssemblyInName, VS_Base_AssemblyOut.WarehouseCode AS AssemblyOutNo, VS_Base_AssemblyOut.WarehouseName AS AssemblyOutName, VS_Business_AssemblyBill.AssemblyBillID, VS_Business_AssemblyBill.AssemblyBillNo, VS_Business_AssemblyBill.AssemblyBillDate, VS_Business_AssemblyBill.AssemblyIn, VS_Business_AssemblyBill.AssemblyOut, VS_Business_AssemblyBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, VS_Business_AssemblyBill.Price AS AssemblyPrice, VS_Business_AssemblyBill.Quantity AS AssemblyQuantity, VS_Business_AssemblyBill.Businessman, VS_Business_AssemblyBill.Summary, VS_Business_AssemblyBill.BillStatus, VS_Business_AssemblyBill.Creator, VS_Business_AssemblyBill.Updater, VS_Business_AssemblyBill.Created, VS_Business_AssemblyBill.Updated, VS_Business_AssemblyBillDetail.AssemblyBillDetailID, VS_Business_AssemblyBillDetail.RowNum, VS_Business_AssemblyBillDetail.GoodsID, VS_Business_AssemblyBillDetail.Quantity, VS_Business_AssemblyBillDetail.CostPrice, VS_Business_AssemblyBillDetail.Price, VS_Business_AssemblyBillDetail.Remark, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_Goods.UnitID
FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_AssemblyBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_AssemblyBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_AssemblyBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_AssemblyBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_AssemblyBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyIn ON VS_Business_AssemblyBill.AssemblyIn = VS_Base_AssemblyIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_AssemblyOut ON VS_Business_AssemblyBill.AssemblyOut = VS_Base_AssemblyOut.WarehouseID) INNER JOIN VS_Business_AssemblyBillDetail ON VS_Business_AssemblyBill.AssemblyBillID = VS_Business_AssemblyBillDetail.AssemblyBillID) INNER JOIN VS_Base_Goods ON VS_Business_AssemblyBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID
WHERE VS_Business_AssemblyBill.AssemblyBillNo=@AssemblyBillNo
ORDER BY VS_Business_AssemblyBillDetail.RowNum";

        #endregion

        #region SQL INSERT

        // 创建组装单
        private const string SQL_INSERT_ASSEMBLY_BLIIS = 
            @"INSERT INTO VS_Business_AssemblyBill(BillStatus,Businessman,AssemblyBillNo,AssemblyBillDate,AssemblyIn,AssemblyOut,GoodsID,Price,Quantity,Summary,Creator,Created) VALUES(@BillStatus,@Businessman,@AssemblyBillNo,@AssemblyBillDate,@AssemblyIn,@AssemblyOut,@GoodsID,@Price,@Quantity,@Summary,@Creator,Now)";

        #endregion

        #region SQL UPDATE

        // 更新组装单
        private const string SQL_UPDATE_ASSEMBLY_BLIIS =
            @"UPDATE VS_Business_AssemblyBill SET Businessman=@Businessman,BillStatus=@BillStatus,AssemblyBillNo=@AssemblyBillNo,AssemblyBillDate=@AssemblyBillDate,AssemblyIn=@AssemblyIn,AssemblyOut=@AssemblyOut,GoodsID=@GoodsID,Price=@Price,Quantity=@Quantity,Summary=@Summary,Updater=@Updater,Updated=Now WHERE AssemblyBillID=@AssemblyBillID";

        #endregion

        #region SQL DELETE

        // 清空组装单表
        private const string SQL_DELETE_ASSEMBLY_BLIIS = @"DELETE FROM VS_Business_AssemblyBill";

        // 清空组装单明细表
        private const string SQL_DELETE_ASSEMBLY_BLII_DETAILS =
            @"DELETE FROM VS_Business_AssemblyBillDetail";

        // 通过组装单表编号删除组装单表表单
        private const string SQL_DELETE_ASSEMBLY_BLII_BY_ID =
            @"DELETE FROM VS_Business_AssemblyBill WHERE AssemblyBillID=@AssemblyBillID";

        // 通过组装单ID删除组装单明细
        private const string SQL_DELETE_ASSEMBLY_BILL_DETAIL_BY_ASSEMBLY_BILL_ID =
            @"DELETE FROM VS_Business_AssemblyBillDetail WHERE AssemblyBillID=@AssemblyBillID";

        #endregion

        #region 参数

        // 组装单ID
        private const string PARM_ASSEMBLY_BILL_ID = "@AssemblyBillID";
        // 组装单号
        private const string PARM_ASSEMBLY_BILL_NO = "@AssemblyBillNo";
        // 组装日期
        private const string PARM_ASSEMBLY_BILL_DATE = "@AssemblyBillDate";
        // 组装单状态
        private const string PARM_BILL_STATUS = "@BillStatus";
        // 组装调入仓库ID
        private const string PARM_ASSEMBLY_IN = "@AssemblyIn";
        // 组装调出仓库ID
        private const string PARM_ASSEMBLY_OUT = "@AssemblyOut";
        // 产品ID
        private const string PARM_PRODUCT_ID = "@GoodsID";
        // 单价
        private const string PARM_PRICE = "@Price";
        // 组合的成品数量
        private const string PARM_QUANTITY = "@Quantity";
        // 业务员
        private const string PARM_BUSINESSMAN = "@Businessman";
        // 摘要
        private const string PARM_SUMMARY = "@Summary";
        // 操作员
        private const string PARM_CREATOR = "@Creator";
        // 更新者
        private const string PARM_UPDATER = "@Updater";
        // 开始日期
        private const string PARM_START_DATE = "@StartDate";
        // 结束日期
        private const string PARM_END_DATE = "@EndDate";

        #endregion

        /// <summary>
        /// Creates an instance that holds no state, since every statement here is a compile-time
        /// constant. The first instance created makes the runtime run the static constructor below
        /// before this body executes.
        /// </summary>
        public AssemblyBillRepository()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is built or any static member other than a constant
        /// is touched. Reading the constants alone does not trigger it, because the compiler copies
        /// const values into the code that uses them. If it throws, the runtime wraps the error in
        /// a TypeInitializationException, and later uses of the type throw again without retrying.
        /// </summary>
        static AssemblyBillRepository()
        {
            // Placed in the static constructor so that this call has completed before any instance
            // of the class exists. Because static constructors run only once, creating many
            // instances never repeats the call from this class.
            NorreBex.Startup();
        }
    }

    #endregion
}
