/*
 * Stores one company record, which by its two flags may be a customer, a supplier, both or
 * neither, as a serializable data object. Every property is a direct get and set over its own
 * private field, with no validation, trimming or format checks on phone, email, postal code or
 * account numbers. CompanyType and Area link to other entity objects and Creator and Updater to
 * UserEntity. The static constructor calls NorreBex.Startup() once before the type is first used.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region CompanyEntity
	[Serializable]
	public partial class CompanyEntity : ICloneable {
		#region 构造函数
		public CompanyEntity() { }

		/// <summary>
		/// Runs once per application domain before the first CompanyEntity is created, so code that
		/// only builds a CompanyEntity still triggers NorreBex.Startup().
		/// </summary>
		static CompanyEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 经办商编号
		/// </summary>
		public int CompanyID {
			get { return _companyID; }
			set { _companyID = value; }
		}
		
		/// <summary>
		/// 经办商代码
		/// </summary>
		public string CompanyCode {
			get { return _companyCode; }
			set { _companyCode = value; }
		}
		
		/// <summary>
		/// 经办商名称
		/// </summary>
		public string CompanyName {
			get { return _companyName; }
			set { _companyName = value; }
		}
		
		/// <summary>
		/// 传真
		/// </summary>
		public string Fax {
			get { return _fax; }
			set { _fax = value; }
		}
		
		/// <summary>
		/// 经办商类别
		/// </summary>
		public CompanyTypeEntity CompanyType {
			// Holds a reference, not an ID: if the same CompanyTypeEntity is assigned to several
			// companies, a change made through one of them is seen by all. A new instance leaves
			// it null.
			get { return _companyType; }
			set { _companyType = value; }
		}
		
		/// <summary>
		/// 区域
		/// </summary>
		public AreaEntity Area {
			// Like CompanyType, this is stored as an object reference and is null until set.
			get { return _area; }
			set { _area = value; }
		}
		
		/// <summary>
		/// 联系人
		/// </summary>
		public string ContacterName {
			get { return _contacterName; }
			set { _contacterName = value; }
		}
		
		/// <summary>
		/// 联系电话
		/// </summary>
		public string Telephone {
			get { return _telephone; }
			set { _telephone = value; }
		}
		
		/// <summary>
		/// 地址
		/// </summary>
		public string Address {
			get { return _address; }
			set { _address = value; }
		}
		
		/// <summary>
		/// 邮编
		/// </summary>
		public string Postalcode {
			get { return _postalcode; }
			set { _postalcode = value; }
		}
		
		/// <summary>
		/// 法人
		/// </summary>
		public string Corporation {
			get { return _corporation; }
			set { _corporation = value; }
		}
		
		/// <summary>
		/// 记忆码
		/// </summary>
		public string Keyword {
			get { return _keyword; }
			set { _keyword = value; }
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			get { return _remark; }
			set { _remark = value; }
		}
		
		/// <summary>
		/// 手机
		/// </summary>
		public string Cellphone {
			get { return _cellphone; }
			set { _cellphone = value; }
		}
		
		/// <summary>
		/// 开户银行
		/// </summary>
		public string BankName {
			get { return _bankName; }
			set { _bankName = value; }
		}
		
		/// <summary>
		/// 银行账号
		/// </summary>
		public string AccountNo {
			get { return _accountNo; }
			set { _accountNo = value; }
		}
		
		/// <summary>
		/// 税号
		/// </summary>
		public string TaxNo {
			get { return _taxNo; }
			set { _taxNo = value; }
		}
		
		/// <summary>
		/// 电子邮箱
		/// </summary>
		public string Email {
			get { return _email; }
			set { _email = value; }
		}
		
		/// <summary>
		/// 网址
		/// </summary>
		public string Website {
			get { return _website; }
			set { _website = value; }
		}
		
		/// <summary>
		/// 禁用
		/// </summary>
		public bool Disable {
			// Disable defaults to false, so a new record counts as enabled until this is set.
			get { return _disable; }
			set { _disable = value; }
		}
		
		/// <summary>
		/// 是否为客户
		/// </summary>
		public bool IsCustomer {
			// IsCustomer and IsSupplier are independent flags, so a record can have both true; a
			// new instance has both false.
			get { return _isCustomer; }
			set { _isCustomer = value; }
		}
		
		/// <summary>
		/// 是否为供应商
		/// </summary>
		public bool IsSupplier {
			get { return _isSupplier; }
			set { _isSupplier = value; }
		}
		
		/// <summary>
		/// 营业额
		/// </summary>
		public decimal Turnover {
			// Turnover is a decimal, so amounts keep exact base-10 digits: 1234.56 stays exactly
			// 1234.56 instead of picking up binary rounding.
			get { return _turnover; }
			set { _turnover = value; }
		}

		/// <summary>
		/// 性质
		/// </summary>
		public string Nature {
			get { return _nature; }
			set { _nature = value; }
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
		#endregion
		#endregion

		#region 私有变量
		/// <summary>
		/// [Serializable] makes the runtime serializers write these private fields by name, so
		/// renaming one changes the stored form; referenced entity objects are written along with
		/// this one.
		/// </summary>
		private int _companyID;
		private string _companyCode;
		private string _companyName;
		private string _fax;
		private CompanyTypeEntity _companyType;
		private AreaEntity _area;
		private string _contacterName;
		private string _telephone;
		private string _address;
		private string _postalcode;
		private string _corporation;
		private string _keyword;
		private string _remark;
		private string _cellphone;
		private string _bankName;
		private string _accountNo;
		private string _taxNo;
		private string _email;
		private string _website;
		private bool _disable;
		private bool _isCustomer;
		private bool _isSupplier;
		private string _nature;
		private decimal _turnover;
		private UserEntity _creator;
		private UserEntity _updater;
		private DateTime _updated;
		private DateTime _created;
		#endregion
	}
	#endregion
}
