/*
 * Holds the SQL Server statement text and parameter names for the detail lines of
 * VS_Business_AdjustPriceBillDetail, covering select, insert, update and delete. The statements
 * use named placeholders, so values are bound through SqlParameter objects under the names in the
 * second region instead of being pasted into the SQL.
 */
using System.Data.SqlClient;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository {
    /// <summary>
    ///		调价单.
    /// </summary>
    internal class AdjustPriceBillDetailRepository {
        #region Sql.
        private const string SQL_SELECT_ADJUST_PRICE_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_AdjustPriceBillDetail WHERE AdjustPriceDetailID=@AdjustPriceDetailID";
        private const string SQL_SELECT_ADJUST_PRICE_BILL_DETAIL_BY_ADJUST_PRICE_BILL_ID = "SELECT * FROM VS_Business_AdjustPriceBillDetail WHERE AdjustPriceBillID=@AdjustPriceBillID";
        /// <summary>
        /// Each line stores OldPrice and NewPrice side by side, and the insert lists no detail ID
        /// column, so that value cannot be set through this statement.
        /// </summary>
        private const string SQL_INSERT_ADJUST_PRICE_BILL_DETAIL = "INSERT INTO VS_Business_AdjustPriceBillDetail(RowNum,AdjustPriceBillID,GoodsID,Quantity,Remark,NewPrice,OldPrice) VALUES(@RowNum,@AdjustPriceBillID,@GoodsID,@Quantity,@Remark,@NewPrice,@OldPrice)";
        /// <summary>
        /// The SET list leaves AdjustPriceBillID out and the row is found by its detail ID, so an
        /// update never moves a line to another bill.
        /// </summary>
        private const string SQL_UPDATE_ADJUST_PRICE_BILL_DETAIL = "UPDATE VS_Business_AdjustPriceBillDetail SET RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,NewPrice=@NewPrice,OldPrice=@OldPrice WHERE AdjustPriceBillDetailID=@AdjustPriceBillDetailID";
        private const string SQL_DELETE_ADJUST_PRICE_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_AdjustPriceBillDetail WHERE AdjustPriceBillDetailID=@AdjustPriceBillDetailID";
        #endregion

        #region Sql参数名.
        /// <summary>
        /// Each name carries the @ prefix and must match its placeholder in the SQL text exactly,
        /// or the statement fails when run.
        /// </summary>
        private const string PARM_ADJUST_PRICE_BILL_ID = "@AdjustPriceBillID";
        private const string PARM_ADJUST_PRICE_BILL_DETAIL_ID = "@AdjustPriceBillDetailID";
        private const string PARM_ROW_NUM = "@RowNum";
        private const string PARM_PRODUCT_ID = "@GoodsID";
        private const string PARM_QUANTITY = "@Quantity";
        private const string PARM_OLD_PRICE = "@OldPrice";
        private const string PARM_NEW_PRICE = "@NewPrice";
        private const string PARM_REMARK = "@Remark";
        #endregion
    }
}
