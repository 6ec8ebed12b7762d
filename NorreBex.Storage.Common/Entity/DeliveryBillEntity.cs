/*
 * Holds the header of one delivery bill, with its number, date, company, warehouse, bill type,
 * handler and status, and carries its lines in the Detail list of DeliveryBillDetailEntity
 * objects. Properties are direct get and set pairs over private fields, and the static constructor
 * calls NorreBex.Startup() once before first use. Each line also stores a DeliveryBillID, and
 * nothing here keeps that value equal to this bill's DeliveryBillID.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity {
	#region DeliveryBillEntity
	[Serializable]
	public partial class DeliveryBillEntity : ICloneable {
		#region 构造函数
		public DeliveryBillEntity() {}

		static DeliveryBillEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 经手人
		/// </summary>
		public EmployeeEntity Handler {
			get { return _handler; }
			set { _handler = value; }
		}

		/// <summary>
		/// 单据类型
		/// </summary>
		public BillTypeEntity BillType {
			// BillType is an object reference shared with whatever else holds it, and it is null
			// until assigned.
			get { return _billType; }
			set { _billType = value; }
		}

		/// <summary>
		/// 单据状态
		/// </summary>
		public int BillStatus {
			// BillStatus is a bare int with no range check; a new bill starts at 0.
			get { return _billStatus; }
			set { _billStatus = value; }
		}

		/// <summary>
		/// 出库单编号
		/// </summary>
		public int DeliveryBillID {
			get { return _deliveryBillID; }
			set { _deliveryBillID = value; }
		}
		
		/// <summary>
		/// 出库单号码
		/// </summary>
		public string DeliveryBillNo {
			get { return _deliveryBillNo; }
			set { _deliveryBillNo = value; }
		}
		
		/// <summary>
		/// 出库单日期
		/// </summary>
		public DateTime DeliveryBillDate {
			get { return _deliveryBillDate; }
			set { _deliveryBillDate = value; }
		}
		
		/// <summary>
		/// 客户编号
		/// </summary>
		public CompanyEntity Company {
			get { return _company; }
			set { _company = value; }
		}
		
		/// <summary>
		/// 准出库仓库
		/// </summary>
		public WarehouseEntity Warehouse {
			get { return _warehouse; }
			set { _warehouse = value; }
		}
		
		/// <summary>
		/// 摘要
		/// </summary>
		public string Summary {
			get { return _summary; }
			set { _summary = value; }
		}
		
		/// <summary>
		/// 建单人
		/// </summary>
		public UserEntity Creator {
			get { return _creator; }
			set { _creator = value; }
		}
		
		/// <summary>
		/// 最后修改人
		/// </summary>
		public UserEntity Updater {
			get { return _updater; }
			set { _updater = value; }
		}
		
		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime Updated {
			get { return _updated; }
			set { _updated = value; }
		}
		
		/// <summary>
		/// 建单时间
		/// </summary>
		public DateTime Created {
			get { return _created; }
			set { _created = value; }
		}

		/// <summary>
		/// 出库明细表
		/// </summary>
		public IList<DeliveryBillDetailEntity> Detail {
			// Detail is null on a new instance, so a caller must assign a list before adding
			// lines. The setter keeps the given list object itself, so later changes to that list
			// show up here.
			get { return _detail; }
			set { _detail = value; }
		}
		#endregion
		#endregion

		#region 私有变量
		private int _deliveryBillID;
		private string _deliveryBillNo;
		private DateTime _deliveryBillDate;
		private CompanyEntity _company;
		private WarehouseEntity _warehouse;
		private BillTypeEntity _billType;
		private EmployeeEntity _handler;
		private int _billStatus;
		private string _summary;
		/// <summary>
		/// Serializing the bill writes this list and every line in it along with the header.
		/// </summary>
		private IList<DeliveryBillDetailEntity> _detail;
		private UserEntity _creator;
		private UserEntity _updater;
		private DateTime _updated;
		private DateTime _created;
		#endregion
	}
	#endregion
}
