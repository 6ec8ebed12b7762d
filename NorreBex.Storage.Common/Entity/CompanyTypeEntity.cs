/*
 * Holds one company type record as a serializable data object, with properties that read and write
 * private fields directly. It links to a parent only through the integer ParentID, not an object
 * reference. The static constructor calls NorreBex.Startup() once before first use.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region CompanyTypeEntity
	[Serializable]
	public partial class CompanyTypeEntity : ICloneable {
		#region 构造函数
		public CompanyTypeEntity() { }

		/// <summary>
		/// This runs once per application domain, before the first instance or static access.
		/// </summary>
		static CompanyTypeEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 经办商类别编号
		/// </summary>
		public int CompanyTypeID {
			get { return _companyTypeID; }
			set { _companyTypeID = value; }
		}

		/// <summary>
		/// 经办商类别代码
		/// </summary>
		public string CompanyTypeCode {
			get { return _companyTypeCode; }
			set { _companyTypeCode = value; }
		}

		/// <summary>
		/// 经办商类别名称
		/// </summary>
		public string CompanyTypeName {
			get { return _companyTypeName; }
			set { _companyTypeName = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			get { return _remark; }
			set { _remark = value; }
		}

		/// <summary>
		/// 父编号
		/// </summary>
		public int ParentID {
			// A new instance has ParentID 0. Any integer is accepted, including the type's own
			// CompanyTypeID.
			get { return _parentID; }
			set { _parentID = value; }
		}

		/// <summary>
		/// 禁用
		/// </summary>
		public bool Disable {
			get { return _disable; }
			set { _disable = value; }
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
			// Created and Updated stay DateTime.MinValue until assigned.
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
		private int _companyTypeID;
		private string _companyTypeCode;
		private string _companyTypeName;
		private string _remark;
		private int _parentID;
		private bool _disable;
		private UserEntity _creator;
		private DateTime _created;
		private DateTime _updated;
		private UserEntity _updater;
		#endregion
	}
	#endregion
}
