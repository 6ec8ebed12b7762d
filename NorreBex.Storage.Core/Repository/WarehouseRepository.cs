/*
 * Holds OleDb SQL and parameter names for warehouse records: list, first, last, previous and next
 * by WarehouseID, lookup by ID or code, insert, update, delete and a bill count. Creator is
 * inner-joined, so a warehouse whose Creator matches no user is dropped, and updater is
 * left-joined, so UpdaterName may be null. The count gets one row per match from twelve UNION ALL
 * branches covering both in and out columns of allot, assembly and dismantle bills, so an allot
 * bill with AllotIn and AllotOut both 4 adds 2 for warehouse 4. Insert values bind by position,
 * PrincipalName first.
 */
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 仓库数据操作
    /// </summary>
    internal class WarehouseRepository
    {
        /// <summary>
        /// 查询所有的仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_WAREHOUSES = "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                    "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                    "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                    "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID";
        /// <summary>
        /// 查询第一个仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_FIRST = "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "ORDER BY VS_Base_Warehouse.WarehouseID";
        /// <summary>
        /// 查询最后一个仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_LAST = "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "ORDER BY VS_Base_Warehouse.WarehouseID DESC";
        /// <summary>
        /// 查询上一个仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_UPPER = "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "WHERE VS_Base_Warehouse.WarehouseID<[@WarehouseID] " +
                                                "ORDER BY VS_Base_Warehouse.WarehouseID DESC";
        /// <summary>
        /// 查询下一个仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_NEXT = "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "WHERE VS_Base_Warehouse.WarehouseID>[@WarehouseID] " +
                                                "ORDER BY VS_Base_Warehouse.WarehouseID";
        /// <summary>
        /// 根据ID查询仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_WAREHOUSE_BY_ID = "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "WHERE VS_Base_Warehouse.WarehouseID=[@WarehouseID]";
        /// <summary>
        /// 根据编号查询仓库SQL语句
        /// </summary>
        private const string SQL_SELECT_WAREHOUSE_BY_CODE = "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, " +
                                                "VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseCode, VS_Base_Warehouse.WarehouseName, VS_Base_Warehouse.Telephone, VS_Base_Warehouse.Address, " +
                                                "VS_Base_Warehouse.Remark, VS_Base_Warehouse.Disable, VS_Base_Warehouse.Creator, VS_Base_Warehouse.Created, VS_Base_Warehouse.Updater, VS_Base_Warehouse.Updated, VS_Base_Warehouse.PrincipalName " +
                                                "FROM (VS_Base_Warehouse INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Warehouse.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Warehouse.Updater = VS_System_Updater.UserID " +
                                                "WHERE VS_Base_Warehouse.WarehouseCode=[@WarehouseCode]";
        /// <summary>
        /// 仓库添加SQL语句
        /// </summary>
        private const string SQL_INSERT_WAREHOUSE = "INSERT INTO VS_Base_Warehouse(PrincipalName,Disable,WarehouseCode,WarehouseName,Telephone,Address,Remark,Creator,Created) VALUES(@PrincipalName,@Disable,@WarehouseCode,@WarehouseName,@Telephone,@Address,@Remark,@Creator,Now)";
        /// <summary>
        /// 仓库更新SQL语句
        /// </summary>
        private const string SQL_UPDATE_WAREHOUSE = "UPDATE VS_Base_Warehouse SET PrincipalName=@PrincipalName,Disable=@Disable,WarehouseCode=@WarehouseCode,WarehouseName=@WarehouseName,Telephone=@Telephone,Address=@Address,Remark=@Remark,Updater=@Updater,Updated=Now WHERE WarehouseID=@WarehouseID";
        /// <summary>
        /// 删除所有仓库SQL语句
        /// </summary>
        private const string SQL_DELETE_WAREHOUSES = "DELETE FROM VS_Base_Warehouse";
        /// <summary>
        /// 根据ID删除仓库SQL语句
        /// </summary>
        private const string SQL_DELETE_WAREHOUSE_BY_ID = "DELETE FROM VS_Base_Warehouse WHERE WarehouseID=@WarehouseID";
        /// <summary>
        /// 查询相关单据SQL语句
        /// </summary>
        private const string SQL_SELECT_RELEVANCE = "SELECT COUNT(*) FROM (SELECT WarehouseID FROM VS_Business_StocktakingBill WHERE WarehouseID=@WarehouseID " +
                                                    "UNION ALL SELECT WarehouseID FROM VS_Business_WarehousingBill WHERE WarehouseID=@WarehouseID " +
                                                    "UNION ALL SELECT WarehouseID FROM VS_Business_DeliveryBill WHERE WarehouseID=@WarehouseID " +
                                                    "UNION ALL SELECT WarehouseID FROM VS_Business_AdjustPriceBill WHERE WarehouseID=@WarehouseID " +
                                                    "UNION ALL SELECT AllotIn AS WarehouseID FROM VS_Business_AllotBill WHERE AllotIn=@WarehouseID " +
                                                    "UNION ALL SELECT AllotOut AS WarehouseID FROM VS_Business_AllotBill WHERE AllotOut=@WarehouseID " +
                                                    "UNION ALL SELECT AssemblyIn AS WarehouseID FROM VS_Business_AssemblyBill WHERE AssemblyIn=@WarehouseID " +
                                                    "UNION ALL SELECT AssemblyOut AS WarehouseID FROM VS_Business_AssemblyBill WHERE AssemblyOut=@WarehouseID " +
                                                    "UNION ALL SELECT DismantleIn AS WarehouseID FROM VS_Business_DismantleBill WHERE DismantleIn=@WarehouseID " +
                                                    "UNION ALL SELECT DismantleOut AS WarehouseID FROM VS_Business_DismantleBill WHERE DismantleOut=@WarehouseID " +
                                                    "UNION ALL SELECT WarehouseID FROM VS_Business_ExcessBill WHERE WarehouseID=@WarehouseID " +
                                                    "UNION ALL SELECT WarehouseID FROM VS_Business_LossBill WHERE WarehouseID=@WarehouseID)";

        /// <summary>
        /// 仓库ID参数
        /// </summary>
        private const string PARM_WAREHOUSE_ID = "@WarehouseID";
        /// <summary>
        /// 仓库编号参数
        /// </summary>
        private const string PARM_WAREHOUSE_CODE = "@WarehouseCode";
        /// <summary>
        /// 仓库名称参数
        /// </summary>
        private const string PARM_WAREHOUSE_NAME = "@WarehouseName";
        /// <summary>
        /// 地址参数
        /// </summary>
        private const string PARM_ADDRESS = "@Address";
        /// <summary>
        /// 备注参数
        /// </summary>
        private const string PARM_REMARK = "@Remark";
        /// <summary>
        /// 电话号码参数
        /// </summary>
        private const string PARM_TELEPHONE = "@Telephone";
        /// <summary>
        /// 负责人参数
        /// </summary>
        private const string PARM_PRINCIPAL_NAME = "@PrincipalName";
        /// <summary>
        /// 禁用参数
        /// </summary>
        private const string PARM_DISABLE = "@Disable";
        /// <summary>
        /// 创建者参数
        /// </summary>
        private const string PARM_CREATOR = "@Creator";
        /// <summary>
        /// 修改者参数
        /// </summary>
        private const string PARM_UPDATER = "@Updater";

        /// <summary>
        /// 类构造函数
        /// </summary>
        static WarehouseRepository()
        {
            // The static constructor runs at most once, before the first instance or the first use
            // of a non-constant static member. The const fields of this class are copied into the
            // code that reads them, so reading them never causes this call to run.
            NorreBex.Startup();
        }

    }
}
