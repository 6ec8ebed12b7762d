/*
 * Keeps the SQL and parameter names for detail rows of VS_Business_ExcessBillDetail. The
 * statements read a single detail row or every row of one bill by ExcessBillID, insert a row,
 * update it and delete it by its detail key. No cost price column appears, unlike the allot-bill
 * detail statements. Because OleDb matches parameters by position, the insert needs them added as
 * RowNum, ExcessBillID, GoodsID, Quantity, Remark, Price. The update never changes ExcessBillID,
 * so a row stays with the bill it was inserted under.
 */
using System.Data.OleDb;
using NorreBex;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 盘点单明细数据仓库类
    /// </summary>
    internal class ExcessBillDetailRepository
    {
        /// <summary>
         /// 查询盘点单明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_ExcessBillDetail WHERE ExcessDetailID=@ExcessDetailID";
         

        /// <summary>
         /// 根据盘点单查询盘点单明细的SQL语句
         /// </summary>
        private const string SQL_SELECT_EXCESS_BILL_DETAIL_BY_EXCESS_BILL_ID = "SELECT * FROM VS_Business_ExcessBillDetail WHERE ExcessBillID=@ExcessBillID";
         

        /// <summary>
         /// 插入盘点单明细的SQL语句
         /// </summary>
        private const string SQL_INSERT_EXCESS_BILL_DETAIL = "INSERT INTO VS_Business_ExcessBillDetail(RowNum,ExcessBillID,GoodsID,Quantity,Remark,Price) " + "" +
                                                             "VALUES(@RowNum,@ExcessBillID,@GoodsID,@Quantity,@Remark,@Price)";
         

        /// <summary>
         /// 更新盘点单明细的SQL语句
         /// </summary>
        private const string SQL_UPDATE_EXCESS_BILL_DETAIL = "UPDATE VS_Business_ExcessBillDetail " +
                                                             "SET RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price " +
                                                             "WHERE ExcessBillDetailID=@ExcessBillDetailID";
         

        
        /// <summary>
         /// 删除盘点单明细的SQL语句
         /// </summary>
        private const string SQL_DELETE_EXCESS_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_ExcessBillDetail WHERE ExcessBillDetailID=@ExcessBillDetailID";
         

        /// <summary>
         /// 盘点单ID参数名称
         /// </summary>
        private const string PARM_EXCESS_BILL_ID = "@ExcessBillID";
         

        /// <summary>
         /// 盘点单明细ID参数名称
         /// </summary>
        private const string PARM_EXCESS_BILL_DETAIL_ID = "@ExcessBillDetailID";
         

        /// <summary>
         /// 盘点单明细序号参数名称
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
        /// 盘点单明细备注参数名称
        /// </summary>
        private const string PARM_REMARK = "@Remark";

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ExcessBillDetailRepository()
        {
            // The static constructor fires once, ahead of the first instance or static member
            // access. Private constants are inlined at compile time and do not fire it. An
            // exception from Startup leaves the type unusable afterwards.
            NorreBex.Startup();
        }
    }
}
