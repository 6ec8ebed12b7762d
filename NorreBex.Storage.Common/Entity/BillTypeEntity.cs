/*
 * Carries one bill type record as a serializable data object whose properties pass values straight
 * to private fields, with no validation or change tracking. Creator and Updater point to
 * UserEntity objects and Created and Updated keep the matching times. The static constructor runs
 * NorreBex.Startup() once before the type is first used.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region BillTypeEntity
	[Serializable]
	public partial class BillTypeEntity : ICloneable {
		#region 构造函数
		public BillTypeEntity() {}

		/// <summary>
		/// If NorreBex.Startup() throws here, the runtime wraps it in a
		/// TypeInitializationException, and every later use of BillTypeEntity in that application
		/// domain fails the same way.
		/// </summary>
		static BillTypeEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 收发类别编号
		/// </summary>
		public int BillTypeID {
			get { return _billTypeID; }
			set { _billTypeID = value; }
		}
		
		/// <summary>
		/// 收发类别代码
		/// </summary>
		public string BillTypeCode {
			get { return _billTypeCode; }
			set { _billTypeCode = value; }
		}
		
		/// <summary>
		/// 收发类别名称
		/// </summary>
		public string BillTypeName {
			get { return _billTypeName; }
			set { _billTypeName = value; }
		}
		
		/// <summary>
		/// 业务类型
		/// </summary>
		public int BusinessType {
			get { return _businessType; }
			set { _businessType = value; }
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			get { return _remark; }
			set { _remark = value; }
		}

		/// <summary>
		/// 禁用
		/// </summary>
		public bool Disable {
			get { return _disable; }
			set { _disable = value; }
		}

		/// <summary>
		/// 已使用标志
		/// </summary>
		public bool Used {
			get { return _used; }
			set { _used = value; }
		}

		/// <summary>
		/// 建单人
		/// </summary>
		public UserEntity Creator {
			get { return _creator; }
			set { _creator = value; }
		}

		/// <summary>
		/// 建单时间
		/// </summary>
		public DateTime Created {
			get { return _created; }
			set { _created = value; }
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime Updated {
			get { return _updated; }
			set { _updated = value; }
		}

		/// <summary>
		/// 最后修改人
		/// </summary>
		public UserEntity Updater {
			get { return _updater; }
			set { _updater = value; }
		}
		#endregion
		#endregion

		#region 私有变量
		private int _billTypeID;
		private string _billTypeCode;
		private string _billTypeName;
		/// <summary>
		/// BusinessType is a bare int; nothing here limits its range, and a fresh instance holds 0.
		/// </summary>
		private int _businessType;
		private string _remark;
		private bool _disable;
		/// <summary>
		/// Used, like Disable, starts false and changes only when a caller sets it.
		/// </summary>
		private bool _used;
		private UserEntity _creator;
		private DateTime _created;
		private DateTime _updated;
		private UserEntity _updater;
		#endregion
	}
	#endregion
}
