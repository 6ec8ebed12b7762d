/*
 * Keeps the SQL and parameter names for rows of VS_Business_AllotBillDetail. The statements read
 * one row by AllotBillDetailID or all rows of a bill by AllotBillID, insert a row, and update or
 * delete by AllotBillDetailID. The insert lists no AllotBillDetailID column. The update rewrites
 * cost price, row number, goods, quantity, remark and price but never AllotBillID, so it cannot
 * move a row to another bill. OleDb binds parameters by position, so they must be added in
 * placeholder order. For the update that order is CostPrice, RowNum, GoodsID, Quantity, Remark,
 * Price, then AllotBillDetailID last. PARM_PRODUCT_ID is the name bound to the GoodsID column.
 */
using System.Data.OleDb;
using NorreBex;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 调拨单明细数据仓库类
    /// </summary>
    internal class AllotBillDetailRepository
    {
        /// <summary>
         /// 根据主键查询调拨单明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_ALLOT_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_AllotBillDetail " +
                                                                  "WHERE AllotBillDetailID=@AllotBillDetailID";
         

        /// <summary>
         /// 根据调拨单ID查询调拨单明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_ALLOT_BILL_DETAIL_BY_ALLOT_BILL_ID = "SELECT * FROM VS_Business_AllotBillDetail " +
                                                                             "WHERE AllotBillID=@AllotBillID";
         

        /// <summary>
         /// 插入调拨单明细的SQL语句
         /// </summary>
        private const string SQL_INSERT_ALLOT_BILL_DETAIL = "INSERT INTO VS_Business_AllotBillDetail(CostPrice,RowNum,AllotBillID,GoodsID,Quantity,Remark,Price) " + 
                                                            "VALUES(@CostPrice,@RowNum,@AllotBillID,@GoodsID,@Quantity,@Remark,@Price)";
         

        /// <summary>
         /// 更新调拨单明细的SQL语句
         /// </summary>
        private const string SQL_UPDATE_ALLOT_BILL_DETAIL = "UPDATE VS_Business_AllotBillDetail " +
                                                            "SET CostPrice=@CostPrice,RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price " + 
                                                            "WHERE AllotBillDetailID=@AllotBillDetailID";
         

        /// <summary>
         /// 根据主键删除调拨单明细的SQL语句
         /// </summary>
        private const string SQL_DELETE_ALLOT_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_AllotBillDetail " + 
                                                                  "WHERE AllotBillDetailID=@AllotBillDetailID";
         

        /// <summary>
         /// 调拨单ID查询参数名称
         /// </summary>
        private const string PARM_ALLOT_BILL_ID = "@AllotBillID";
         

        /// <summary>
         /// 调拨单明细ID查询参数名称
         /// </summary>
        private const string PARM_ALLOT_BILL_DETAIL_ID = "@AllotBillDetailID";
         

        /// <summary>
         /// 调拨单序号参数名称
         /// </summary>
        private const string PARM_ROW_NUM = "@RowNum";
         

        /// <summary>
         /// 产品ID参数名称
         /// </summary>
        private const string PARM_PRODUCT_ID = "@GoodsID";
         

        /// <summary>
         /// 产品数量参数名称
         /// </summary>
        private const string PARM_QUANTITY = "@Quantity";
         

        /// <summary>
         /// 单价参数名称
         /// </summary>
        private const string PARM_PRICE = "@Price";

        
        /// <summary>
         /// 成本单价参数名称
         /// </summary>
        private const string PARM_COST_PRICE = "@CostPrice";

        /// <summary>
        /// 调拨单明细备注参数名称
        /// </summary>
        private const string PARM_REMARK = "@Remark";

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static AllotBillDetailRepository()
        {
            // Runs once, before this class is first instantiated or a static member is touched. If
            // Startup throws, every later use of the type fails with TypeInitializationException
            // for the rest of the application domain.
            NorreBex.Startup();
        }
    }
}
