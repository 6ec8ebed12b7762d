/*
 * Holds read-only SQL for VS_System_Module: all modules in Sort order, or the rows matching one
 * ModuleCode or ModuleName, with constants for the placeholder names.
 */
using System.Data.Common;
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
	internal class ModuleRepository
	{
		#region SQLs
		/// <summary>
		/// Rows come back ordered by Sort; rows with equal Sort values have no set order among
		/// themselves.
		/// </summary>
		private const string SQL_SELECT_MODULES = @"SELECT * FROM VS_System_Module ORDER BY Sort";

		private const string SQL_SELECT_MODULE_BY_CODE = @"SELECT * FROM VS_System_Module WHERE ModuleCode=@ModuleCode";

		private const string SQL_SELECT_MODULE_BY_NAME = @"SELECT * FROM VS_System_Module WHERE ModuleName=@ModuleName";
		#endregion

		#region Parameters
		private const string PARM_MODULE_CODE = "@ModuleCode";
		private const string PARM_MODULE_NAME = "@ModuleName";
		private const string PARM_PARENT_CODE = "@ParentCode";
		#endregion
	}
}
