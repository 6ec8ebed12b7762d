/*
 * Keeps the SQL Server statements and parameter names for VS_Business_StocktakingBillDetail, the
 * goods lines of a stocktaking bill. Each line records AccQty and RealQty for one GoodsID, plus a
 * Price, and is read singly or as all lines of one bill.
 */
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository {
    /// <summary>
    ///		盘点单.
    /// </summary>
    internal class StocktakingBillDetailRepository {
        #region Sql.
        /// <summary>
        /// SELECT * returns whatever columns the table has, so code that reads results by position
        /// depends on the table's column order.
        /// </summary>
        private const string SQL_SELECT_STOCKTAEING_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_StocktakingBillDetail WHERE StocktakingDetailID=@StocktakingDetailID";
        private const string SQL_SELECT_STOCKTAEING_BILL_DETAIL_BY_STOCKTAEING_BILL_ID = "SELECT * FROM VS_Business_StocktakingBillDetail WHERE StocktakingBillID=@StocktakingBillID";
        /// <summary>
        /// The insert names seven columns, so all seven parameters other than the detail ID must be
        /// bound, in any order, since binding is by name.
        /// </summary>
        private const string SQL_INSERT_STOCKTAEING_BILL_DETAIL = "INSERT INTO VS_Business_StocktakingBillDetail(RowNum,StocktakingBillID,GoodsID,AccQty,Remark,RealQty,Price) VALUES(@RowNum,@StocktakingBillID,@GoodsID,@AccQty,@Remark,@RealQty,@Price)";
        /// <summary>
        /// StocktakingBillID is not in the SET list, so an update keeps each line on its original
        /// bill.
        /// </summary>
        private const string SQL_UPDATE_STOCKTAEING_BILL_DETAIL = "UPDATE VS_Business_StocktakingBillDetail SET RowNum=@RowNum,GoodsID=@GoodsID,AccQty=@AccQty,Remark=@Remark,RealQty=@RealQty,Price=@Price WHERE StocktakingBillDetailID=@StocktakingBillDetailID";
        private const string SQL_DELETE_STOCKTAEING_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_StocktakingBillDetail WHERE StocktakingBillDetailID=@StocktakingBillDetailID";
        #endregion

        #region Sql参数名.
        private const string PARM_STOCKTAEING_BILL_ID = "@StocktakingBillID";
        private const string PARM_STOCKTAEING_BILL_DETAIL_ID = "@StocktakingBillDetailID";
        private const string PARM_ROW_NUM = "@RowNum";
        private const string PARM_GOODS_ID = "@GoodsID";
        private const string PARM_ACC_QTY = "@AccQty";
        private const string PARM_REAL_QTY = "@RealQty";
        private const string PARM_PRICE = "@Price";
        private const string PARM_REMARK = "@Remark";
        #endregion
    }
}
