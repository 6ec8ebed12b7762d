/*
 * Holds one bill summary record as a serializable data object whose properties read and write
 * their own private fields with no checks. Creator and Updater link to UserEntity objects, and the
 * static constructor calls NorreBex.Startup() once before the type is first used.
 */
using System;

namespace NorreBex.Storage.Common.Entity {
	#region BillSummaryEntity
	[Serializable]
	public class BillSummaryEntity {
		#region 构造函数
		public BillSummaryEntity() {}

		/// <summary>
		/// The runtime runs this at most once per application domain, before the first instance is
		/// made, so merely constructing a BillSummaryEntity first triggers NorreBex.Startup().
		/// </summary>
		static BillSummaryEntity() {
			NorreBex.Startup();
		}
		#endregion

		#region 访问字段
		#region 属性
		/// <summary>
		/// 摘要编号
		/// </summary>
		public int BillSummaryID {
			get { return _billSummaryID; }
			set { _billSummaryID = value; }
		}
		
		/// <summary>
		/// 摘要代码
		/// </summary>
		public string BillSummaryCode {
			get { return _billSummaryCode; }
			set { _billSummaryCode = value; }
		}
		
		/// <summary>
		/// 内容
		/// </summary>
		public string Content {
			get { return _content; }
			set { _content = value; }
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
		/// Unset fields keep their defaults: 0 for the ID, null for strings and users, false for
		/// Disable and DateTime.MinValue for both timestamps.
		/// </summary>
		private int _billSummaryID;
		private string _billSummaryCode;
		private string _content;
		private string _remark;
		private bool _disable;
		private UserEntity _creator;
		private DateTime _created;
		private UserEntity _updater;
		private DateTime _updated;
		#endregion
	}
	#endregion
}
