/*
 * Holds the Access SQL text and parameter names for reading and writing company-type rows in
 * VS_Base_CompanyType through OleDb. Each read query adds the creator's name through an inner join
 * on the user table and the updater's name through a left join. Types form a tree through
 * ParentID. The first, last, previous and next queries order by CompanyTypeID to let a caller move
 * through records one at a time. Inserts and updates take their timestamps from the database's Now
 * function, and a relevance count combines companies of the type with child types.
 */
using System.Data.OleDb;
using NorreBex.Storage;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 往来单位类型Repository
    /// </summary>
    internal class CompanyTypeRepository
    {
        #region SQL statement

        /// <summary>
        /// Yields NULL when the table holds no rows, so the scalar result must be checked for
        /// DBNull before use.
        /// </summary>
        private const string SQL_SELECT_MAX_ID =
            "SELECT MAX(CompanyTypeID) FROM VS_Base_CompanyType";
        /// <summary>
        /// A type whose Creator matches no user row is dropped by the inner join. A type never
        /// updated still appears, with UpdaterName null from the left join.
        /// </summary>
        private const string SQL_SELECT_COMPANY_TYPES =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID";
        private const string SQL_SELECT_FIRST =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_CompanyType.CompanyTypeID ASC";
        private const string SQL_SELECT_LAST =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_CompanyType.CompanyTypeID DESC";
        private const string SQL_SELECT_UPPER =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_CompanyType.CompanyTypeID < @CompanyTypeID ORDER BY VS_Base_CompanyType.CompanyTypeID DESC";
        private const string SQL_SELECT_NEXT =
            "SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_CompanyType.CompanyTypeID > @CompanyTypeID ORDER BY VS_Base_CompanyType.CompanyTypeID ASC";
        private const string SQL_SELECT_COMPANY_TYPE_BY_ID =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "WHERE CompanyTypeID=@CompanyTypeID";
        private const string SQL_SELECT_COMPANY_TYPE_BY_CODE =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "WHERE CompanyTypeCode=@CompanyTypeCode";
        /// <summary>
        /// The parameter carries the parent's ID, so only direct children are returned;
        /// grandchildren need further calls.
        /// </summary>
        private const string SQL_SELECT_CHILD_BY_ID =
            "SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_CompanyType.* "
          + "FROM (VS_Base_CompanyType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_CompanyType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_CompanyType.Updater = VS_System_Updater.UserID "
          + "WHERE ParentID=@CompanyTypeID";
        /// <summary>
        /// CompanyTypeID is not supplied and Created comes from Now. Positional binding needs
        /// values in the order code, name, remark, parent, disable, creator.
        /// </summary>
        private const string SQL_INSERT_COMPANY_TYPE =
            "INSERT INTO VS_Base_CompanyType(CompanyTypeCode,CompanyTypeName,Remark,ParentID,Disable,Creator,Created) "
          + "VALUES(@CompanyTypeCode,@CompanyTypeName,@Remark,@ParentID,@Disable,@Creator,Now)";
        private const string SQL_UPDATE_COMPANY_TYPE =
            "UPDATE VS_Base_CompanyType SET CompanyTypeCode=@CompanyTypeCode,CompanyTypeName=@CompanyTypeName,Remark=@Remark,ParentID=@ParentID,Disable=@Disable,Updater=@Updater,Updated=Now "
          + "WHERE CompanyTypeID=@CompanyTypeID";
        /// <summary>
        /// Has no WHERE clause, so it removes every company-type row.
        /// </summary>
        private const string SQL_DELETE_COMPANY_TYPES =
            "DELETE FROM VS_Base_CompanyType";
        private const string SQL_DELETE_COMPANY_TYPE_BY_ID =
            "DELETE FROM VS_Base_CompanyType "
          + "WHERE CompanyTypeID=@CompanyTypeID";
        /// <summary>
        /// Counts companies assigned the type plus types whose parent it is. With 4 companies and 2
        /// child types the result is 6, and zero means nothing refers to the type.
        /// </summary>
        private const string SQL_SELECT_RELEVANCE =
            "SELECT COUNT(*) FROM (SELECT CompanyTypeID FROM VS_Base_Company WHERE CompanyTypeID=@CompanyTypeID UNION ALL SELECT CompanyTypeID FROM VS_Base_CompanyType WHERE ParentID=@CompanyTypeID)";

        #endregion

        #region Parm name

        /// <summary>
        /// The names label values only; OleDb matches them to placeholders by order.
        /// </summary>
        private const string PARM_COMPANY_TYPE_ID = "@CompanyTypeID";
        private const string PARM_COMPANY_TYPE_CODE = "@CompanyTypeCode";
        private const string PARM_COMPANY_TYPE_NAME = "@CompanyTypeName";
        private const string PARM_COMPANY_REMARK = "@Remark";
        private const string PARM_PARENT_ID = "@ParentID";
        private const string PARM_DISABLE = "@Disable";
        private const string PARM_CREATOR = "@Creator";
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
