/*
 * Holds the SQL text and placeholder names for reading, adding, changing and removing rows of
 * VS_Business_AssemblyBillDetail. Rows are looked up either by their own AssemblyBillDetailID or
 * by the AssemblyBillID of the bill they belong to. Each placeholder used in the statements has a
 * matching PARM_ constant.
 */
using System.Data.OleDb;
using System.Data.Common;

namespace NorreBex.Storage.Core.Repository
{
	internal class AssemblyBillDetailRepository
	{
		#region SQLs
		private const string SQL_SELECT_ASSEMBLY_BILL_DETAIL_BY_ID = @"SELECT * FROM VS_Business_AssemblyBillDetail WHERE AssemblyBillDetailID=@AssemblyBillDetailID";

		private const string SQL_SELECT_ASSEMBLY_BILL_DETAIL_BY_ASSEMBLY_BILL_ID = @"SELECT * FROM VS_Business_AssemblyBillDetail WHERE AssemblyBillID=@AssemblyBillID";

		/// <summary>
		/// No AssemblyBillDetailID is supplied, so the table must provide the new row's key.
		/// </summary>
		private const string SQL_INSERT_ASSEMBLY_BILL_DETAIL = @"INSERT INTO VS_Business_AssemblyBillDetail(CostPrice,RowNum,AssemblyBillID,GoodsID,Quantity,Remark,Price) VALUES(@CostPrice,@RowNum,@AssemblyBillID,@GoodsID,@Quantity,@Remark,@Price)";

		/// <summary>
		/// AssemblyBillID is not in the SET list, so an update never moves a detail row to another
		/// bill.
		/// </summary>
		private const string SQL_UPDATE_ASSEMBLY_BILL_DETAIL = @"UPDATE VS_Business_AssemblyBillDetail SET CostPrice=@CostPrice,RowNum=@RowNum,GoodsID=@GoodsID,Quantity=@Quantity,Remark=@Remark,Price=@Price WHERE AssemblyBillDetailID=@AssemblyBillDetailID";

		private const string SQL_DELETE_ASSEMBLY_BILL_DETAIL_BY_ID = @"DELETE FROM VS_Business_AssemblyBillDetail WHERE AssemblyBillDetailID=@AssemblyBillDetailID";
		#endregion
		
		#region Parameters
		private const string PARM_ASSEMBLY_BILL_ID = "@AssemblyBillID";
		private const string PARM_ASSEMBLY_BILL_DETAIL_ID = "@AssemblyBillDetailID";
		private const string PARM_ROW_NUM = "@RowNum";
		private const string PARM_PRODUCT_ID = "@GoodsID";
		private const string PARM_QUANTITY = "@Quantity";
		private const string PARM_PRICE = "@Price";
		private const string PARM_COST_PRICE = "@CostPrice";
		private const string PARM_REMARK = "@Remark";
		#endregion
	}
}
