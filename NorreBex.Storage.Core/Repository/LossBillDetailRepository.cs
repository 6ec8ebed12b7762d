/*
 * Holds the SQL and parameter names for the line rows of a loss bill. They are read singly by
 * LossBillDetailID or in groups by LossBillID. The static constructor calls NorreBex.Startup
 * first.
 */
namespace NorreBex.Storage.Core.Repository
{
    using System.Data.OleDb;

    internal class LossBillDetailRepository
    {
        private const string SQL_SELECT_LOSS_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_LossBillDetail WHERE LossBillDetailID=@LossBillDetailID";
        /// <summary>
        /// Returns the rows in no set order. RowNum holds the line position if a caller needs one.
        /// </summary>
        private const string SQL_SELECT_LOSS_BILL_DETAIL_BY_LOSS_BILL_ID = "SELECT * FROM VS_Business_LossBillDetail WHERE LossBillID=@LossBillID";
        /// <summary>
        /// Unlike delivery lines, loss lines store only Price and have no CostPrice. Parameters
        /// must be added in this column order.
        /// </summary>
        private const string SQL_INSERT_LOSS_BILL_DETAIL = "INSERT INTO VS_Business_LossBillDetail(RowNum,LossBillID,GoodsID,Quantity,Remark,Price) VALUES(@RowNum,@LossBillID,@GoodsID,@Quantity,@Remark,@Price)";
        /// <summary>
        /// LossBillID is left unchanged, so a line stays with the bill it was inserted under.
        /// </summary>
        private const string SQL_UPDATE_LOSS_BILL_DETAIL = "UPDATE VS_Business_LossBillDetail SET RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price WHERE LossBillDetailID=@LossBillDetailID";
        private const string SQL_DELETE_LOSS_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_LossBillDetail WHERE LossBillDetailID=@LossBillDetailID";
        private const string PARM_LOSS_BILL_ID = "@LossBillID";
        private const string PARM_LOSS_BILL_DETAIL_ID = "@LossBillDetailID";
        private const string PARM_ROW_NUM = "@RowNum";
        private const string PARM_PRODUCT_ID = "@GoodsID";
        private const string PARM_QUANTITY = "@Quantity";
        private const string PARM_PRICE = "@Price";
        private const string PARM_REMARK = "@Remark";

        static LossBillDetailRepository()
        {
            NorreBex.Startup();
        }
    }
}
