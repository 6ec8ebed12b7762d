
namespace NorreBex.Storage.Core.Repository
{
	/// <summary>
	///   日志数据访问类
	/// </summary>
	internal class LogRepository
	{
		#region 常量定义

		/// <summary>
		///   日志查询语句（查询所有日志）
		/// </summary>
		private const string SQL_SELECT_LOGS = "SELECT * FROM VS_System_Log";

		/// <summary>
		///   日志插入语句
		/// </summary>
		private const string SQL_INSERT_LOG =
			"INSERT INTO VS_System_Log(Title,LogType,Description,Created) VALUES(@Title,@LogType,@Description,Now)";

		/// <summary>
		///   日志删除语句（删除所有LOG）
		/// </summary>
		private const string SQL_DELETE_LOG = "DELETE * FROM VS_System_Log";

		#region 参数列表定义

		/// <summary>
		///   日志ID
		/// </summary>
		private const string PARM_LOG_ID = "@LogID";

		/// <summary>
		///   日志标题文本
		/// </summary>
		private const string PARM_TITLE = "@Title";

		/// <summary>
		///   日志类型
		/// </summary>
		private const string PARM_LOG_TYPE = "@LogType";

		/// <summary>
		///   日志描述文本
		/// </summary>
		private const string PARM_DESCRIPTION = "@Description";

		#endregion

		#endregion
	}
}
