
namespace NorreBex.Storage.Core.Repository
{
	/// <summary>
	///   拆卸单数据访问类
	/// </summary>
	internal class DismantleBillRepository
	{
		#region 常量定义

		/// <summary>
		///   拆卸单查询语句（查询第一个拆卸单）
		/// </summary>
        private const string SQL_SELECT_FIRST =
            "SELECT master.Creator, master.Updater, master.Created, master.Updated, " +
            "VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "master.Summary, master.BillStatus, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "master.Quantity AS DismantleQuantity, master.Price AS DismantlePrice, master.CostPrice, " +
            "master.DismantleBillID, master.DismantleBillNo, master.DismantleBillDate, " +
            "master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, " +
            "VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "master.Businessman, master.DismantleIn, master.DismantleOut, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, " +
            "VS_Base_Unit.UnitName " +
            "FROM (VS_Business_DismantleBillDetail INNER JOIN (VS_Base_Unit INNER JOIN " +
            "VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) " +
            "ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN ((((((" +
            "[SELECT TOP 1 * " +
            "FROM VS_Business_DismantleBill " +
            "ORDER BY DismantleBillID ASC]." +
            " AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) " +
            "LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) " +
            "LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) " +
            "INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON master.DismantleIn = VS_Base_DismantleIn.WarehouseID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON master.DismantleOut = VS_Base_DismantleOut.WarehouseID) " +
            "ON VS_Business_DismantleBillDetail.DismantleBillID = master.DismantleBillID " +
            "ORDER BY RowNum";

        /// <summary>
		///   拆卸单查询语句（查询最后一个拆卸单）
		/// </summary>
        private const string SQL_SELECT_LAST =
            "SELECT master.Creator, master.Updater, master.Created, master.Updated, " +
            "VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "master.Summary, master.BillStatus, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "master.Quantity AS DismantleQuantity, master.Price AS DismantlePrice, master.CostPrice, " +
            "master.DismantleBillID, master.DismantleBillNo, master.DismantleBillDate, " +
            "master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, " +
            "VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "master.Businessman, master.DismantleIn, master.DismantleOut, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, " +
            "VS_Base_Unit.UnitName " +
            "FROM (VS_Business_DismantleBillDetail INNER JOIN (VS_Base_Unit INNER JOIN " +
            "VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) " +
            "ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN ((((((" +
            "[SELECT TOP 1 * " +
            "FROM VS_Business_DismantleBill " +
            "ORDER BY DismantleBillID DESC]." +
            " AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) " +
            "LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) " +
            "LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) " +
            "INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON master.DismantleIn = VS_Base_DismantleIn.WarehouseID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON master.DismantleOut = VS_Base_DismantleOut.WarehouseID) " +
            "ON VS_Business_DismantleBillDetail.DismantleBillID = master.DismantleBillID " +
            "ORDER BY RowNum";

        /// <summary>
		///   拆卸单查询语句（查询当前拆卸单的上一条拆卸单）
		/// </summary>
        private const string SQL_SELECT_UPPER =
            "SELECT master.Creator, master.Updater, master.Created, master.Updated, " +
            "VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "master.Summary, master.BillStatus, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "master.Quantity AS DismantleQuantity, master.Price AS DismantlePrice, master.CostPrice, " +
            "master.DismantleBillID, master.DismantleBillNo, master.DismantleBillDate, " +
            "master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, " +
            "VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "master.Businessman, master.DismantleIn, master.DismantleOut, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, " +
            "VS_Base_Unit.UnitName " +
            "FROM (VS_Business_DismantleBillDetail INNER JOIN (VS_Base_Unit INNER JOIN " +
            "VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) " +
            "ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN ((((((" +
            "[SELECT TOP 1 * " +
            "FROM VS_Business_DismantleBill " +
            "WHERE DismantleBillID < @DismantleBillID " +
            "ORDER BY DismantleBillID DESC]." +
            " AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) " +
            "LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) " +
            "LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) " +
            "INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON master.DismantleIn = VS_Base_DismantleIn.WarehouseID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON master.DismantleOut = VS_Base_DismantleOut.WarehouseID) " +
            "ON VS_Business_DismantleBillDetail.DismantleBillID = master.DismantleBillID " +
            "ORDER BY RowNum";

        /// <summary>
		///   品拆卸单查询语句（查询当前拆卸单的下一条拆卸单）
		/// </summary>
        private const string SQL_SELECT_NEXT =
            "SELECT master.Creator, master.Updater, master.Created, master.Updated, " +
            "VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "master.Summary, master.BillStatus, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "master.Quantity AS DismantleQuantity, master.Price AS DismantlePrice, master.CostPrice, " +
            "master.DismantleBillID, master.DismantleBillNo, master.DismantleBillDate, " +
            "master.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, " +
            "VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "master.Businessman, master.DismantleIn, master.DismantleOut, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, " +
            "VS_Base_Unit.UnitName " +
            "FROM (VS_Business_DismantleBillDetail INNER JOIN (VS_Base_Unit INNER JOIN " +
            "VS_Base_Goods ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID) " +
            "ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN ((((((" +
            "[SELECT TOP 1 * " +
            "FROM VS_Business_DismantleBill " +
            "WHERE DismantleBillID > @DismantleBillID " +
            "ORDER BY DismantleBillID ASC]." +
            " AS master INNER JOIN VS_System_User AS VS_System_Creator ON master.Creator = VS_System_Creator.UserID) " +
            "LEFT JOIN VS_System_User AS VS_System_Updater ON master.Updater = VS_System_Updater.UserID) " +
            "LEFT JOIN VS_Base_Employee ON master.Businessman = VS_Base_Employee.EmployeeID) " +
            "INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON master.GoodsID = VS_Base_FinishedGoods.GoodsID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON master.DismantleIn = VS_Base_DismantleIn.WarehouseID) " +
            "INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON master.DismantleOut = VS_Base_DismantleOut.WarehouseID) " +
            "ON VS_Business_DismantleBillDetail.DismantleBillID = master.DismantleBillID " +
            "ORDER BY RowNum";

        /// <summary>
        ///   拆卸单查询语句（依据搜索条件查询拆卸单）
        /// </summary>
        private const string SQL_SELECT_DISMANTLE_BLIIS =
            "SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "VS_Business_DismantleBill.DismantleBillID, VS_Business_DismantleBill.DismantleBillNo, VS_Business_DismantleBill.DismantleBillDate, " +
            "VS_Business_DismantleBill.DismantleIn, VS_Business_DismantleBill.DismantleOut, " +
            "VS_Business_DismantleBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Business_DismantleBill.Price AS DismantlePrice, VS_Business_DismantleBill.Quantity AS DismantleQuantity, " +
            "VS_Business_DismantleBill.Businessman, VS_Business_DismantleBill.Summary, VS_Business_DismantleBill.BillStatus, " +
            "VS_Business_DismantleBill.Creator, VS_Business_DismantleBill.Updater, VS_Business_DismantleBill.Created, VS_Business_DismantleBill.Updated " +
            "FROM (((((VS_Business_DismantleBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_DismantleBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_DismantleBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_DismantleBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_DismantleBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON VS_Business_DismantleBill.DismantleIn = VS_Base_DismantleIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON VS_Business_DismantleBill.DismantleOut = VS_Base_DismantleOut.WarehouseID " +
            "WHERE  (VS_Business_DismantleBill.DismantleBillDate BETWEEN @StartDate AND @EndDate) " +
            "AND (VS_Business_DismantleBill.DismantleBillNo LIKE @DismantleBillNo " +
            "AND VS_Base_DismantleIn.WarehouseName LIKE @DismantleInName " +
            "AND VS_Base_DismantleOut.WarehouseName LIKE @DismantleOutName " +
            "AND VS_Base_FinishedGoods.GoodsName LIKE @GoodsName " +
            "AND IIF(ISNULL(VS_Base_Employee.EmployeeName),'',VS_Base_Employee.EmployeeName) LIKE @HandlerName " +
            "AND VS_Business_DismantleBill.Summary LIKE @Summary " +
            "AND VS_System_Creator.UserName LIKE @CreatorName) " +
            "ORDER BY VS_Business_DismantleBill.DismantleBillDate";

        /// <summary>
        ///   拆卸单查询语句（依据搜索条件查询拆卸单）
        /// </summary>
        private const string SQL_SELECT_DISMANTLE_BLIIS_BY_BILL_STATUS =
            "SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "VS_Business_DismantleBill.DismantleBillID, VS_Business_DismantleBill.DismantleBillNo, VS_Business_DismantleBill.DismantleBillDate, " +
            "VS_Business_DismantleBill.DismantleIn, VS_Business_DismantleBill.DismantleOut, " +
            "VS_Business_DismantleBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Business_DismantleBill.Price AS DismantlePrice, VS_Business_DismantleBill.Quantity AS DismantleQuantity, " +
            "VS_Business_DismantleBill.Businessman, VS_Business_DismantleBill.Summary, VS_Business_DismantleBill.BillStatus, " +
            "VS_Business_DismantleBill.Creator, VS_Business_DismantleBill.Updater, VS_Business_DismantleBill.Created, VS_Business_DismantleBill.Updated " +
            "FROM (((((VS_Business_DismantleBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_DismantleBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_DismantleBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_DismantleBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_DismantleBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON VS_Business_DismantleBill.DismantleIn = VS_Base_DismantleIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON VS_Business_DismantleBill.DismantleOut = VS_Base_DismantleOut.WarehouseID " +
            "WHERE (VS_Business_DismantleBill.DismantleBillDate BETWEEN @StartDate AND @EndDate) " +
            "AND (VS_Business_DismantleBill.BillStatus=@BillStatus) " +
            "ORDER BY VS_Business_DismantleBill.DismantleBillNo";

        /// <summary>
		///   拆卸单查询语句（获取最大ID）
		/// </summary>
		private const string SQL_SELECT_MAX_ID = "SELECT MAX(DismantleBillID) FROM VS_Business_DismantleBill";

        /// <summary>
        ///   拆卸单查询语句（依据拆卸单ID查询拆卸单）
        /// </summary>
        private const string SQL_SELECT_DISMANTLE_BLIIS_BY_ID =
            "SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "VS_Business_DismantleBill.DismantleBillID, VS_Business_DismantleBill.DismantleBillNo, VS_Business_DismantleBill.DismantleBillDate, " +
            "VS_Business_DismantleBill.DismantleIn, VS_Business_DismantleBill.DismantleOut, " +
            "VS_Business_DismantleBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Business_DismantleBill.Price AS DismantlePrice, VS_Business_DismantleBill.CostPrice, VS_Business_DismantleBill.Quantity AS DismantleQuantity, " +
            "VS_Business_DismantleBill.Businessman, VS_Business_DismantleBill.Summary, VS_Business_DismantleBill.BillStatus, " +
            "VS_Business_DismantleBill.Creator, VS_Business_DismantleBill.Updater, VS_Business_DismantleBill.Created, VS_Business_DismantleBill.Updated, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, " +
            "VS_Base_Goods.UnitID " +
            "FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_DismantleBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_DismantleBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_DismantleBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_DismantleBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_DismantleBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON VS_Business_DismantleBill.DismantleIn = VS_Base_DismantleIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON VS_Business_DismantleBill.DismantleOut = VS_Base_DismantleOut.WarehouseID) INNER JOIN VS_Business_DismantleBillDetail ON VS_Business_DismantleBill.DismantleBillID = VS_Business_DismantleBillDetail.DismantleBillID) INNER JOIN VS_Base_Goods ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
            "WHERE VS_Business_DismantleBill.DismantleBillID=@DismantleBillID " +
            "ORDER BY VS_Business_DismantleBillDetail.RowNum";

        /// <summary>
        ///   拆卸单查询语句（依据拆卸单单号查询拆卸单）
        /// </summary>
        private const string SQL_SELECT_DISMANTLE_BLIIS_BY_NO =
            "SELECT VS_System_Creator.UserCode AS CreatorNo, VS_System_Creator.UserName AS CreatorName, " +
            "VS_System_Updater.UserCode AS UpdaterNo, VS_System_Updater.UserName AS UpdaterName, " +
            "VS_Base_Employee.EmployeeNo AS BusinessmanNo, VS_Base_Employee.EmployeeName AS BusinessmanName, " +
            "VS_Base_DismantleIn.WarehouseCode AS DismantleInNo, VS_Base_DismantleIn.WarehouseName AS DismantleInName, " +
            "VS_Base_DismantleOut.WarehouseCode AS DismantleOutNo, VS_Base_DismantleOut.WarehouseName AS DismantleOutName, " +
            "VS_Business_DismantleBill.DismantleBillID, VS_Business_DismantleBill.DismantleBillNo, VS_Business_DismantleBill.DismantleBillDate, " +
            "VS_Business_DismantleBill.DismantleIn, VS_Business_DismantleBill.DismantleOut, " +
            "VS_Business_DismantleBill.GoodsID AS FinishedGoodsID, VS_Base_FinishedGoods.GoodsCode AS FinishedGoodsCode, VS_Base_FinishedGoods.GoodsName AS FinishedGoodsName, " +
            "VS_Business_DismantleBill.Price AS DismantlePrice, VS_Business_DismantleBill.CostPrice, VS_Business_DismantleBill.Quantity AS DismantleQuantity, " +
            "VS_Business_DismantleBill.Businessman, VS_Business_DismantleBill.Summary, VS_Business_DismantleBill.BillStatus, " +
            "VS_Business_DismantleBill.Creator, VS_Business_DismantleBill.Updater, VS_Business_DismantleBill.Created, VS_Business_DismantleBill.Updated, " +
            "VS_Business_DismantleBillDetail.DismantleBillDetailID, VS_Business_DismantleBillDetail.RowNum, VS_Business_DismantleBillDetail.GoodsID, VS_Business_DismantleBillDetail.Quantity, VS_Business_DismantleBillDetail.Price, VS_Business_DismantleBillDetail.Remark, " +
            "VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Barcode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, " +
            "VS_Base_Goods.UnitID " +
            "FROM VS_Base_Unit INNER JOIN ((((((((VS_Business_DismantleBill INNER JOIN VS_System_User AS VS_System_Creator ON VS_Business_DismantleBill.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Business_DismantleBill.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Employee ON VS_Business_DismantleBill.Businessman = VS_Base_Employee.EmployeeID) INNER JOIN VS_Base_Goods AS VS_Base_FinishedGoods ON VS_Business_DismantleBill.GoodsID = VS_Base_FinishedGoods.GoodsID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleIn ON VS_Business_DismantleBill.DismantleIn = VS_Base_DismantleIn.WarehouseID) INNER JOIN VS_Base_Warehouse AS VS_Base_DismantleOut ON VS_Business_DismantleBill.DismantleOut = VS_Base_DismantleOut.WarehouseID) INNER JOIN VS_Business_DismantleBillDetail ON VS_Business_DismantleBill.DismantleBillID = VS_Business_DismantleBillDetail.DismantleBillID) INNER JOIN VS_Base_Goods ON VS_Business_DismantleBillDetail.GoodsID = VS_Base_Goods.GoodsID) ON VS_Base_Unit.UnitID = VS_Base_Goods.UnitID " +
            "WHERE VS_Business_DismantleBill.DismantleBillNo=@DismantleBillNo " +
            "ORDER BY VS_Business_DismantleBillDetail.RowNum";

        /// <summary>
        ///   拆卸单插入语句
        /// </summary>
		private const string SQL_INSERT_DISMANTLE_BLIIS =
			"INSERT INTO VS_Business_DismantleBill(BillStatus,CostPrice,Businessman,DismantleBillNo,DismantleBillDate,DismantleIn,DismantleOut,GoodsID,Price,Quantity,Summary,Creator,Created) VALUES(@BillStatus,@CostPrice,@Businessman,@DismantleBillNo,@DismantleBillDate,@DismantleIn,@DismantleOut,@GoodsID,@Price,@Quantity,@Summary,@Creator,Now)";

        /// <summary>
        ///   拆卸单更新语句
        /// </summary>
		private const string SQL_UPDATE_DISMANTLE_BLIIS =
			"UPDATE VS_Business_DismantleBill SET CostPrice=@CostPrice,Businessman=@Businessman,BillStatus=@BillStatus,DismantleBillNo=@DismantleBillNo,DismantleBillDate=@DismantleBillDate,DismantleIn=@DismantleIn,DismantleOut=@DismantleOut,GoodsID=@GoodsID,Price=@Price,Quantity=@Quantity,Summary=@Summary,Updater=@Updater,Updated=Now WHERE DismantleBillID=@DismantleBillID";

        /// <summary>
        ///   拆卸单删除语句（删除所有拆卸单）
        /// </summary>
        private const string SQL_DELETE_DISMANTLE_BLIIS = "DELETE FROM VS_Business_DismantleBill";

        /// <summary>
        ///   拆卸单详细删除语句（删除所有拆卸单详细）
        /// </summary>
        private const string SQL_DELETE_DISMANTLE_BLII_DETAILS = "DELETE FROM VS_Business_DismantleBillDetail";

		/// <summary>
		///   拆卸单删除语句（依据ID删除拆卸单）
		/// </summary>
		private const string SQL_DELETE_DISMANTLE_BLII_BY_ID =
			"DELETE FROM VS_Business_DismantleBill WHERE DismantleBillID=@DismantleBillID";

		/// <summary>
		///   拆卸单详细删除语句（依据拆卸单ID删除拆卸单详细）
		/// </summary>
		private const string SQL_DELETE_DISMANTLE_BILL_DETAIL_BY_DISMANTLE_BILL_ID =
			"DELETE FROM VS_Business_DismantleBillDetail WHERE DismantleBillID=@DismantleBillID";

        #region 参数列表定义

		/// <summary>
		///   拆卸单ID
		/// </summary>
		private const string PARM_DISMANTLE_BILL_ID = "@DismantleBillID";

		/// <summary>
		///   拆卸单单号
		/// </summary>
		private const string PARM_DISMANTLE_BILL_NO = "@DismantleBillNo";

		/// <summary>
		///   拆卸单日期
		/// </summary>
		private const string PARM_DISMANTLE_BILL_DATE = "@DismantleBillDate";

		/// <summary>
		///   单据状态
		/// </summary>
		private const string PARM_BILL_STATUS = "@BillStatus";

		/// <summary>
		///   拆卸入库ID
		/// </summary>
		private const string PARM_DISMANTLE_IN = "@DismantleIn";

		/// <summary>
		///   拆卸出库ID
		/// </summary>
		private const string PARM_DISMANTLE_OUT = "@DismantleOut";

		/// <summary>
		///   半成品ID
		/// </summary>
		private const string PARM_PRODUCT_ID = "@GoodsID";

		/// <summary>
		///   拆分单价
		/// </summary>
		private const string PARM_PRICE = "@Price";

		/// <summary>
		///   成本价格
		/// </summary>
		private const string PARM_COST_PRICE = "@CostPrice";

		/// <summary>
		///   拆分数量
		/// </summary>
		private const string PARM_QUANTITY = "@Quantity";

		/// <summary>
		///   经办人
		/// </summary>
		private const string PARM_BUSINESSMAN = "@Businessman";

		/// <summary>
		///   备注
		/// </summary>
		private const string PARM_SUMMARY = "@Summary";

		/// <summary>
		///   创建者
		/// </summary>
		private const string PARM_CREATOR = "@Creator";

		/// <summary>
		///   更新者
		/// </summary>
		private const string PARM_UPDATER = "@Updater";
        #endregion
        #endregion
    }
}
