/*
 * Holds SQL and placeholder names for VS_Base_Unit: listing, lookups by ID or code, insert,
 * update, delete, and a usage check against goods. The select statements share one join that adds
 * CreatorName and UpdaterName from VS_System_User. Four TOP 1 queries step through units in UnitID
 * order to give the first, last, previous and next unit.
 */
using System.Data.Common;
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
	internal class UnitRepository
	{
		#region SQLs
		/// <summary>
		/// Creator is joined with INNER JOIN, so a unit whose Creator has no user row is left out.
		/// Updater uses LEFT JOIN, so a unit that was never updated still appears, with UpdaterName
		/// null.
		/// </summary>
		private const string SQL_SELECT_UNITS = @"SELECT VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID";

		private const string SQL_SELECT_FIRST = @"SELECT TOP 1 VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID ORDER BY UnitID ASC";

		private const string SQL_SELECT_LAST = @"SELECT TOP 1 VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID ORDER BY UnitID DESC";

		private const string SQL_SELECT_UPPER = @"SELECT TOP 1 VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID WHERE UnitID < @UnitID ORDER BY UnitID DESC";

		private const string SQL_SELECT_NEXT = @"SELECT TOP 1 VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID WHERE UnitID > @UnitID ORDER BY UnitID ASC";

		private const string SQL_SELECT_UNIT_BY_ID = @"SELECT VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID WHERE UnitID=@UnitID";

		private const string SQL_SELECT_UNIT_BY_CODE = @"SELECT VS_Base_Unit.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_Unit INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Unit.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Unit.Updater = VS_System_Updater.UserID WHERE UnitCode=@UnitCode";

		/// <summary>
		/// Created is filled by the database's Now rather than by a parameter; Updater and Updated
		/// stay unset until the first update.
		/// </summary>
		private const string SQL_INSERT_UNIT = @"INSERT INTO VS_Base_Unit(Disable,UnitCode,UnitName,Remark,Creator,Created) VALUES(@Disable,@UnitCode,@UnitName,@Remark,@Creator,Now)";

		/// <summary>
		/// Creator and Created are not in the SET list, so they keep their insert values.
		/// </summary>
		private const string SQL_UPDATE_UNIT = @"UPDATE VS_Base_Unit SET Disable=@Disable,UnitCode=@UnitCode,UnitName=@UnitName,Remark=@Remark,Updater=@Updater,Updated=Now WHERE UnitID=@UnitID";

		/// <summary>
		/// Has no WHERE clause, so it removes every unit.
		/// </summary>
		private const string SQL_DELETE_UNITS = @"DELETE FROM VS_Base_Unit";

		private const string SQL_DELETE_UNIT_BY_ID = @"DELETE FROM VS_Base_Unit WHERE UnitID=@UnitID";

		/// <summary>
		/// Counts the goods rows that reference the unit; a result above zero means goods still
		/// point at it.
		/// </summary>
		private const string SQL_SELECT_RELEVANCE = @"SELECT COUNT(*) FROM VS_Base_Goods WHERE UnitID=@UnitID";
		#endregion

		#region Parameters
		private const string PARM_UNIT_ID = "@UnitID";
		private const string PARM_UNIT_CODE = "@UnitCode";
		private const string PARM_UNIT_NAME = "@UnitName";
		private const string PARM_REMARK = "@Remark";
		private const string PARM_DISABLE = "@Disable";
		private const string PARM_CREATOR = "@Creator";
		private const string PARM_UPDATER = "@Updater";
		#endregion
	}
}
