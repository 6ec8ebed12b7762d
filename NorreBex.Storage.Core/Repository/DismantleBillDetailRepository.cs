/*
 * Keeps the SQL Server statement text and parameter names for reading, adding, changing and
 * removing the detail lines of VS_Business_DismantleBillDetail, each tied to one bill by
 * DismantleBillID.
 */
using System.Data.SqlClient;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository {
    /// <summary>
    ///		拆装单.
    /// </summary>
    internal class DismantleBillDetailRepository {
        #region Sql.
        private const string SQL_SELECT_DISMANTLE_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_DismantleBillDetail WHERE DismantleDetailID=@DismantleDetailID";
        private const string SQL_SELECT_DISMANTLE_BILL_DETAIL_BY_DISMANTLE_BILL_ID = "SELECT * FROM VS_Business_DismantleBillDetail WHERE DismantleBillID=@DismantleBillID";
        /// <summary>
        /// Unlike the adjust-price lines, a row here has a single Price column, and six values are
        /// bound, with the detail ID left out of the column list.
        /// </summary>
        private const string SQL_INSERT_DISMANTLE_BILL_DETAIL = "INSERT INTO VS_Business_DismantleBillDetail(RowNum,DismantleBillID,GoodsID,Quantity,Remark,Price) VALUES(@RowNum,@DismantleBillID,@GoodsID,@Quantity,@Remark,@Price)";
        /// <summary>
        /// The bill ID is not in the SET list, so an update keeps the line on its bill and changes
        /// only its own fields, found by detail ID.
        /// </summary>
        private const string SQL_UPDATE_DISMANTLE_BILL_DETAIL = "UPDATE VS_Business_DismantleBillDetail SET RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price WHERE DismantleBillDetailID=@DismantleBillDetailID";
        private const string SQL_DELETE_DISMANTLE_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_DismantleBillDetail WHERE DismantleBillDetailID=@DismantleBillDetailID";
        #endregion

        #region Sql参数名.
        private const string PARM_DISMANTLE_BILL_ID = "@DismantleBillID";
        private const string PARM_DISMANTLE_BILL_DETAIL_ID = "@DismantleBillDetailID";
        private const string PARM_ROW_NUM = "@RowNum";
        private const string PARM_PRODUCT_ID = "@GoodsID";
        private const string PARM_QUANTITY = "@Quantity";
        /// <summary>
        /// PARM_PRICE binds the only price value a dismantle line stores.
        /// </summary>
        private const string PARM_PRICE = "@Price";
        private const string PARM_REMARK = "@Remark";
        #endregion
    }
}
