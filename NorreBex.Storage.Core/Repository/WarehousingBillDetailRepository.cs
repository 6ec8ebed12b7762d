/*
 * Keeps the SQL and parameter names for rows of VS_Business_WarehousingBillDetail. The statements
 * read one row by WarehousingBillDetailID or all rows of a bill by WarehousingBillID, insert a
 * row, and update or delete by WarehousingBillDetailID. The insert supplies no
 * WarehousingBillDetailID. The update rewrites row number, goods, quantity, remark and price but
 * leaves WarehousingBillID alone, so a row cannot be moved to another bill through it. OleDb binds
 * parameters by position, so the update's parameters go in as RowNum, GoodsID, Quantity, Remark,
 * Price, with WarehousingBillDetailID last. PARM_PRODUCT_ID names the GoodsID column.
 */
using System.Data.OleDb;
using NorreBex;
 

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 入库单明细数据仓库类
    /// </summary>
    internal class WarehousingBillDetailRepository
    {
        /// <summary>
         /// 根据主键查询入库单明细SQL语句
         /// </summary>
        private const string SQL_SELECT_WAREHOUSING_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_WarehousingBillDetail " +
                                                                        "WHERE WarehousingBillDetailID=@WarehousingBillDetailID";
 

        /// <summary>
         /// 根据入库单ID查询入库单明细SQL语句
         /// </summary>
        private const string SQL_SELECT_WAREHOUSING_BILL_DETAIL_BY_WAREHOUSING_BILL_ID = "SELECT * FROM VS_Business_WarehousingBillDetail " +
                                                                                         "WHERE WarehousingBillID=@WarehousingBillID";
         

        /// <summary>
         /// 插入入库单明细SQL语句
         /// </summary>
        private const string SQL_INSERT_WAREHOUSING_BILL_DETAIL = "INSERT INTO VS_Business_WarehousingBillDetail(RowNum,WarehousingBillID,GoodsID,Quantity,Remark,Price) " + "" +
                                                                  "VALUES(@RowNum,@WarehousingBillID,@GoodsID,@Quantity,@Remark,@Price)";
         

        /// <summary>
         /// 更新入库单明细SQL语句
         /// </summary>
        private const string SQL_UPDATE_WAREHOUSING_BILL_DETAIL = "UPDATE VS_Business_WarehousingBillDetail " +
                                                                  "SET RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price " +
                                                                  "WHERE WarehousingBillDetailID=@WarehousingBillDetailID";
         

        /// <summary>
         /// 根据主键删除入库单明细SQL语句
         /// </summary>
        private const string SQL_DELETE_WAREHOUSING_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_WarehousingBillDetail " +
                                                                        "WHERE WarehousingBillDetailID=@WarehousingBillDetailID";
         

        /// <summary>
         /// 入库单ID查询参数名称
         /// </summary>
        private const string PARM_WAREHOUSING_BILL_ID = "@WarehousingBillID";
         

        /// <summary>
         /// 入库单明细ID查询参数名称
         /// </summary>
        private const string PARM_WAREHOUSING_BILL_DETAIL_ID = "@WarehousingBillDetailID";
         

        /// <summary>
         /// 入库单序号参数名称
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
        /// 入库单明细备注参数名称
        /// </summary>
        private const string PARM_REMARK = "@Remark";

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static WarehousingBillDetailRepository()
        {
            // Invoked once by the runtime, before the class is first instantiated or one of its
            // static members is used. A failure in Startup makes the type throw
            // TypeInitializationException on every later use.
            NorreBex.Startup();
        }
    }
}
