/*
 * Holds SQL for granting, revoking and listing a user's permissions. Each permission is a (UserID,
 * ActionCode) row in VS_System_Permission. Listing joins the user and action tables to add
 * UserCode, UserName, ModuleCode and OperationCode.
 */
using System.Data.Common;
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
	internal class PermissionRepository
	{
		#region SQLs
		/// <summary>
		/// Both joins are inner, so a permission whose user or action row is absent is left out of
		/// the result.
		/// </summary>
		private const string SQL_SELECT_PERMISSIONS_BY_USER_ID = "SELECT VS_System_User.UserCode, VS_System_User.UserName, VS_System_Action.ModuleCode, VS_System_Action.OperationCode, VS_System_Permission.UserID, VS_System_Permission.ActionCode FROM (VS_System_Permission INNER JOIN VS_System_User ON VS_System_Permission.UserID = VS_System_User.UserID) INNER JOIN VS_System_Action ON VS_System_Permission.ActionCode = VS_System_Action.ActionCode WHERE VS_System_Permission.UserID=@UserID";

		/// <summary>
		/// This is the query above plus an ActionCode filter, so it returns a row only when that
		/// one permission is granted; an empty result means it is not granted.
		/// </summary>
		private const string SQL_SELECT_PERMISSION_BY_USER_ID = "SELECT VS_System_User.UserCode, VS_System_User.UserName, VS_System_Action.ModuleCode, VS_System_Action.OperationCode, VS_System_Permission.UserID, VS_System_Permission.ActionCode FROM (VS_System_Permission INNER JOIN VS_System_User ON VS_System_Permission.UserID = VS_System_User.UserID) INNER JOIN VS_System_Action ON VS_System_Permission.ActionCode = VS_System_Action.ActionCode WHERE VS_System_Permission.UserID=@UserID AND VS_System_Permission.ActionCode=@ActionCode";

		private const string SQL_INSERT_PERMISSION = "INSERT INTO VS_System_Permission(UserID, ActionCode) VALUES(@UserID, @ActionCode)";

		private const string SQL_DELETE_PERMISSION = "DELETE FROM VS_System_Permission WHERE UserID=@UserID AND ActionCode=@ActionCode";

		/// <summary>
		/// Removes every permission of one user at once.
		/// </summary>
		private const string SQL_DELETE_PERMISSION_BY_USER_ID = "DELETE FROM VS_System_Permission WHERE UserID=@UserID";
		#endregion

		#region Parameters
		private const string PARM_USER_ID = "@UserID";
		private const string PARM_ACTION_CODE = "@ActionCode";
		#endregion
	}
}
