/*
 * Holds SQL and placeholder names for VS_System_User accounts: listing, browsing, lookups by ID,
 * code or name, insert, update, delete, and a count of records the user created or updated
 * elsewhere. The selects join the user table to itself twice to add CreatorName and UpdaterName.
 * All selects except the full list also LEFT JOIN VS_System_Permission, so they return each
 * granted ActionCode. The browsing queries step by UserID and leave out rows whose IsManager is
 * not 0.
 */
using System.Data.Common;
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
	internal class UserRepository
	{
		#region SQLs
		/// <summary>
		/// Unlike the unit list, both joins are LEFT, so a user with no matching Creator row still
		/// appears, with CreatorName null. This list neither filters on IsManager nor joins
		/// permissions, so it gives one row per user.
		/// </summary>
		private const string SQL_SELECT_USERS = @"SELECT VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID";

		/// <summary>
		/// The permission join yields one row per granted ActionCode. A user with three permissions
		/// gives three rows with identical user columns, and a user with none gives one row with
		/// ActionCode null. IsManager=0 keeps manager accounts out of browsing.
		/// </summary>
		private const string SQL_SELECT_FIRST = @"SELECT TOP 1 VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.IsManager=0 ORDER BY VS_System_User.UserID ASC";

		private const string SQL_SELECT_LAST = @"SELECT TOP 1 VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.IsManager=0 ORDER BY VS_System_User.UserID DESC";

		private const string SQL_SELECT_UPPER = @"SELECT TOP 1 VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.IsManager=0 AND VS_System_User.UserID < @UserID ORDER BY VS_System_User.UserID DESC";

		private const string SQL_SELECT_NEXT = @"SELECT TOP 1 VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.IsManager=0 AND VS_System_User.UserID > @UserID ORDER BY VS_System_User.UserID ASC";

		/// <summary>
		/// The lookups by ID, code and name do not filter on IsManager, so they can return manager
		/// accounts that browsing skips. Like browsing, they return one row per permission.
		/// </summary>
		private const string SQL_SELECT_USER_BY_ID = @"SELECT VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.UserID=@UserID";

		private const string SQL_SELECT_USER_BY_CODE = @"SELECT VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.UserCode=@UserCode";

		private const string SQL_SELECT_USER_BY_NAME = @"SELECT VS_System_User.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_System_Permission.ActionCode FROM ((VS_System_User LEFT JOIN VS_System_User AS VS_System_Creator ON VS_System_User.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_System_User.Updater = VS_System_Updater.UserID) LEFT JOIN VS_System_Permission ON VS_System_User.UserID = VS_System_Permission.UserID WHERE VS_System_User.UserName=@UserName";

		/// <summary>
		/// Password is bracketed so it is read as a column name and not as a keyword. IsManager is
		/// not listed, so the insert leaves its value to the table.
		/// </summary>
		private const string SQL_INSERT_USER = @"INSERT INTO VS_System_User(Disable,Remark,UserCode,UserName,[Password],Creator,Created) VALUES(@Disable,@Remark,@UserCode,@UserName,@Password,@Creator,Now)";

		/// <summary>
		/// UserCode and UserName are absent from the SET list, so they stay as inserted. Creator
		/// and Created are also kept, while Updated is set by Now.
		/// </summary>
		private const string SQL_UPDATE_USER = @"UPDATE VS_System_User SET Remark=@Remark,[Password]=@Password,Disable=@Disable,Updater=@Updater,Updated=Now WHERE UserID=@UserID";

		/// <summary>
		/// Permission rows in VS_System_Permission are not touched by this statement.
		/// </summary>
		private const string SQL_DELETE_USER = @"DELETE FROM VS_System_User WHERE UserID=@UserID";

		/// <summary>
		/// Counts rows where the user is Creator or Updater across eighteen business and base
		/// tables plus VS_System_User itself. UNION ALL keeps every row, so the result is the total
		/// number of referencing rows. Example: a user who created two goods and also updated one
		/// of them gets 2, since each row matches the WHERE once. A nonzero count can also come
		/// from users this user created or updated.
		/// </summary>
		private const string SQL_SELECT_RELEVANCE = @"SELECT COUNT(*) FROM (SELECT UserID FROM VS_Business_StocktakingBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_WarehousingBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_DeliveryBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_AllotBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_AdjustPriceBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_AssemblyBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_DismantleBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_ExcessBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Business_LossBill WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Company WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_CompanyType WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Goods WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_GoodsType WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Unit WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_BillType WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Warehouse WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Department WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_Base_Employee WHERE Creator=@UserID OR Updater=@UserID UNION ALL SELECT UserID FROM VS_System_User WHERE Creator=@UserID OR Updater=@UserID)";
		#endregion
		
		#region Parameters
		private const string PARM_USER_ID = "@UserID";
		private const string PARM_USER_CODE = "@UserCode";
		private const string PARM_USER_NAME = "@UserName";
		private const string PARM_PASSWORD = "@Password";
		private const string PARM_REMARK = "@Remark";
		private const string PARM_DISABLE = "@Disable";
		private const string PARM_ISMANAGER = "@IsManager";
		private const string PARM_CREATOR = "@Creator";
		private const string PARM_UPDATER = "@Updater";
		#endregion
	}
}
