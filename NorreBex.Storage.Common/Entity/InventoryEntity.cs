/*
 * Records the stock of one goods item in one warehouse for a period, as a quantity on hand and an
 * average price. It is a serializable data object with direct property accessors, and its static
 * constructor calls NorreBex.Startup() once before first use.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region InventoryEntity
	[Serializable]
	public class InventoryEntity {
		#region 构造函数
		public InventoryEntity() {}

		static InventoryEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 期间代码
		/// </summary>
		public int PeriodCode {
			get { return _periodCode; }
			set { _periodCode = value; }
		}
		
		/// <summary>
		/// 库存商品
		/// </summary>
		public GoodsEntity Goods {
			get { return _goods; }
			set { _goods = value; }
		}
		
		/// <summary>
		/// 库存仓库
		/// </summary>
		public WarehouseEntity Warehouse {
			get { return _warehouse; }
			set { _warehouse = value; }
		}
		
		/// <summary>
		/// 库存数量
		/// </summary>
		public decimal Quantity {
			get { return _quantity; }
			set { _quantity = value; }
		}
		
		/// <summary>
		/// 平均单价(含税)
		/// </summary>
		public decimal Price {
			get { return _price; }
			set { _price = value; }
		}
		#endregion
		#endregion

		#region 私有变量
		/// <summary>
		/// PeriodCode is a plain int; a new instance holds 0.
		/// </summary>
		private int _periodCode;
		private GoodsEntity _goods;
		private WarehouseEntity _warehouse;
		private decimal _quantity;
		private decimal _price;
		#endregion
	}
	#endregion
}
