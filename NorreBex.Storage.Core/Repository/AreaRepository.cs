/*
 * Holds the Access SQL text and the parameter names used to read and write area rows in
 * VS_Base_Area through OleDb. Every read query joins the user table twice under two aliases: once
 * by inner join for the creator's name and once by left join for the updater's name. The first,
 * last, previous and next queries order by AreaID so a caller can step through records one at a
 * time. Areas form a tree through ParentID, and both the child query and the relevance query
 * follow that link.
 */
using System.Data.OleDb;
using NorreBex.Storage;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 地区资料Repository
    /// </summary>
    internal class AreaRepository
    {
        #region SQL statement

        /// <summary>
        /// Returns NULL rather than zero when the table is empty, so a caller reading this scalar
        /// must handle DBNull.
        /// </summary>
        private const string SQL_SELECT_MAX_ID =
            "SELECT MAX(AreaID) FROM VS_Base_Area";
        /// <summary>
        /// The creator join is inner, so an area whose Creator has no matching user is left out of
        /// every read. The updater join is left, so areas never updated still appear, with a null
        /// UpdaterName.
        /// </summary>
        private const string SQL_SELECT_AREAS =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID";
        private const string SQL_SELECT_FIRST =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_Area.AreaID ASC";
        private const string SQL_SELECT_LAST =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_Area.AreaID DESC";
        private const string SQL_SELECT_UPPER =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_Area.AreaID < @AreaID ORDER BY VS_Base_Area.AreaID DESC";
        private const string SQL_SELECT_NEXT =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_Area.AreaID > @AreaID ORDER BY VS_Base_Area.AreaID ASC";
        private const string SQL_SELECT_AREA_BY_ID =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "WHERE AreaID=@AreaID";
        private const string SQL_SELECT_AREA_BY_CODE =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "WHERE AreaCode=@AreaCode";
        private const string SQL_SELECT_CHILD_BY_ID =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.* "
          + "FROM (VS_Base_Area INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Area.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Area.Updater = VS_System_Updater.UserID "
          + "WHERE ParentID=@AreaID";
        /// <summary>
        /// Created comes from the database's Now function rather than a parameter, and AreaID is
        /// not supplied.
        /// </summary>
        private const string SQL_INSERT_AREA =
            "INSERT INTO VS_Base_Area(AreaCode,AreaName,Remark,ParentID,Disable,Creator,Created) "
          + "VALUES(@AreaCode,@AreaName,@Remark,@ParentID,@Disable,@Creator,Now)";
        /// <summary>
        /// Creator and Created are not in the SET list, so an update keeps the original creation
        /// data.
        /// </summary>
        private const string SQL_UPDATE_AREA =
            "UPDATE VS_Base_Area SET AreaCode=@AreaCode,AreaName=@AreaName,Remark=@Remark,ParentID=@ParentID,Disable=@Disable,Updater=@Updater,Updated=Now "
          + "WHERE AreaID=@AreaID";
        /// <summary>
        /// Has no WHERE clause, so it removes every area row.
        /// </summary>
        private const string SQL_DELETE_AREAS =
            "DELETE FROM VS_Base_Area";
        private const string SQL_DELETE_AREA_BY_ID =
            "DELETE FROM VS_Base_Area "
          + "WHERE AreaID=@AreaID";
        /// <summary>
        /// Adds the companies placed in the area to the child areas under it. With 2 such companies
        /// and 1 child the count is 3, and zero means nothing refers to the area.
        /// </summary>
        private const string SQL_SELECT_RELEVANCE =
            "SELECT COUNT(*) FROM (SELECT AreaID FROM VS_Base_Company WHERE AreaID=@AreaID UNION ALL SELECT AreaID FROM VS_Base_Area WHERE ParentID=@AreaID)";

        #endregion

        #region Parm name

        /// <summary>
        /// OleDb binds parameters by position, not by name. Values must therefore be added in the
        /// order the placeholders appear in each statement.
        /// </summary>
        private const string PARM_AREA_ID = "@AreaID";
        private const string PARM_AREA_CODE = "@AreaCode";
        private const string PARM_AREA_NAME = "@AreaName";
        private const string PARM_COMPANY_REMARK = "@Remark";
        private const string PARM_PARENT_ID = "@ParentID";
        private const string PARM_DISABLE = "@Disable";
        private const string PARM_CREATOR = "@Creator";
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
