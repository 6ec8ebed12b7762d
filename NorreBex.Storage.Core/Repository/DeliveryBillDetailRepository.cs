/*
 * Holds the SQL and parameter names for the line rows of a delivery bill. Rows are reached one at
 * a time by DeliveryBillDetailID, or all together by their parent DeliveryBillID. The static
 * constructor calls NorreBex.Startup first.
 */
namespace NorreBex.Storage.Core.Repository
{
    using System.Data.OleDb;

    internal class DeliveryBillDetailRepository
    {
        private const string SQL_SELECT_DELIVERY_BILL_DETAIL_BY_ID = "SELECT * FROM VS_Business_DeliveryBillDetail WHERE DeliveryBillDetailID=@DeliveryBillDetailID";
        /// <summary>
        /// There is no ORDER BY, so the order of the returned lines is not guaranteed. Sort by
        /// RowNum if order matters.
        /// </summary>
        private const string SQL_SELECT_DELIVERY_BILL_DETAIL_BY_DELIVERY_BILL_ID = "SELECT * FROM VS_Business_DeliveryBillDetail WHERE DeliveryBillID=@DeliveryBillID";
        /// <summary>
        /// The column list starts with CostPrice, so OleDb parameters must be added in this order,
        /// since it binds them by position.
        /// </summary>
        private const string SQL_INSERT_DELIVERY_BILL_DETAIL = "INSERT INTO VS_Business_DeliveryBillDetail(CostPrice,RowNum,DeliveryBillID,GoodsID,Quantity,Remark,Price) VALUES(@CostPrice,@RowNum,@DeliveryBillID,@GoodsID,@Quantity,@Remark,@Price)";
        /// <summary>
        /// DeliveryBillID is not in the SET list, so an update cannot move a line to another bill.
        /// </summary>
        private const string SQL_UPDATE_DELIVERY_BILL_DETAIL = "UPDATE VS_Business_DeliveryBillDetail SET CostPrice=@CostPrice,RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price WHERE DeliveryBillDetailID=@DeliveryBillDetailID";
        private const string SQL_DELETE_DELIVERY_BILL_DETAIL_BY_ID = "DELETE FROM VS_Business_DeliveryBillDetail WHERE DeliveryBillDetailID=@DeliveryBillDetailID";
        private const string PARM_DELIVERY_BILL_ID = "@DeliveryBillID";
        private const string PARM_DELIVERY_BILL_DETAIL_ID = "@DeliveryBillDetailID";
        private const string PARM_ROW_NUM = "@RowNum";
        /// <summary>
        /// The constant named PRODUCT_ID binds the GoodsID column.
        /// </summary>
        private const string PARM_PRODUCT_ID = "@GoodsID";
        private const string PARM_QUANTITY = "@Quantity";
        private const string PARM_PRICE = "@Price";
        private const string PARM_COST_PRICE = "@CostPrice";
        private const string PARM_REMARK = "@Remark";

        static DeliveryBillDetailRepository()
        {
            NorreBex.Startup();
        }
    }
}
