/*
 * Describes one line of a delivery bill: the goods, quantity, selling price and cost price, plus
 * the ID of the bill it belongs to and its row position. Each property is a plain get and set over
 * a private field. The static constructor calls NorreBex.Startup() once before first use.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region DeliveryBillDetailEntity
	[Serializable]
	public class DeliveryBillDetailEntity {
		#region 构造函数
		public DeliveryBillDetailEntity() {}

		static DeliveryBillDetailEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 行序号
		/// </summary>
		public int RowNum {
			get { return _rowNum; }
			set { _rowNum = value; }
		}

		/// <summary>
		/// 出库单明细编号
		/// </summary>
		public int DeliveryBillDetailID {
			get { return _deliveryBillDetailID; }
			set { _deliveryBillDetailID = value; }
		}
		
		/// <summary>
		/// 成本单价(含税)
		/// </summary>
		public decimal CostPrice {
			get { return _costPrice; }
			set { _costPrice = value; }
		}
		
		/// <summary>
		/// 出库单编号
		/// </summary>
		public int DeliveryBillID {
			// The parent bill is held as an int ID, not a DeliveryBillEntity reference, so
			// serializing a line does not pull in its bill.
			get { return _deliveryBillID; }
			set { _deliveryBillID = value; }
		}
		
		/// <summary>
		/// 出库商品编号
		/// </summary>
		public GoodsEntity Goods {
			get { return _goods; }
			set { _goods = value; }
		}
		
		/// <summary>
		/// 单价（含税）
		/// </summary>
		public decimal Price {
			get { return _price; }
			set { _price = value; }
		}
		
		/// <summary>
		/// 数量
		/// </summary>
		public decimal Quantity {
			// Quantity is a decimal, so fractional amounts such as 2.5 are kept exactly.
			get { return _quantity; }
			set { _quantity = value; }
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			get { return _remark; }
			set { _remark = value; }
		}
		#endregion
		#endregion

		#region 私有变量
		private int _rowNum;
		private int _deliveryBillDetailID;
		private int _deliveryBillID;
		private GoodsEntity _goods;
		private decimal _quantity;
		private decimal _price;
		private decimal _costPrice;
		private string _remark;
		#endregion
	}
	#endregion
}
