/*
 * Holds the Access SQL text and parameter names for reading and writing goods-type rows in
 * VS_Base_GoodsType through OleDb. Reads return the goods-type columns followed by the creator's
 * name, taken through an inner join on the user table, and the updater's name, taken through a
 * left join. Types form a tree through ParentID. The first, last, previous and next queries order
 * by GoodsTypeID for record-by-record stepping. A relevance count combines goods of the type with
 * child types.
 */
using System.Data.OleDb;
using NorreBex.Storage;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 商品类别资料Repository
    /// </summary>
    internal class GoodsTypeRepository
    {
        #region SQL statement

        /// <summary>
        /// Returns NULL rather than zero on an empty table, so callers must handle DBNull.
        /// </summary>
        private const string SQL_SELECT_MAX_ID =
            "SELECT MAX(GoodsTypeID) FROM VS_Base_GoodsType";
        /// <summary>
        /// The table's own columns come before CreatorName and UpdaterName here, unlike the area
        /// and company-type queries, so a reader using column ordinals sees a different layout.
        /// Rows with no matching creator are excluded by the inner join.
        /// </summary>
        private const string SQL_SELECT_GOODS_TYPES =
            "SELECT VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID";
        private const string SQL_SELECT_FIRST =
            "SELECT TOP 1 VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_GoodsType.GoodsTypeID ASC";
        private const string SQL_SELECT_LAST =
            "SELECT TOP 1 VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "ORDER BY VS_Base_GoodsType.GoodsTypeID DESC";
        private const string SQL_SELECT_UPPER =
            "SELECT TOP 1 VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_GoodsType.GoodsTypeID < @GoodsTypeID ORDER BY VS_Base_GoodsType.GoodsTypeID DESC";
        private const string SQL_SELECT_NEXT =
            "SELECT TOP 1 VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "WHERE VS_Base_GoodsType.GoodsTypeID > @GoodsTypeID ORDER BY VS_Base_GoodsType.GoodsTypeID ASC";
        private const string SQL_SELECT_GOODS_TYPE_BY_ID =
            "SELECT VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "WHERE GoodsTypeID=@GoodsTypeID";
        private const string SQL_SELECT_GOODS_TYPE_BY_CODE =
            "SELECT VS_Base_GoodsType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName "
          + "FROM (VS_Base_GoodsType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_GoodsType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_GoodsType.Updater = VS_System_Updater.UserID "
          + "WHERE GoodsTypeCode=@GoodsTypeCode";
        /// <summary>
        /// Disable is the first column here, so under positional binding it must be the first value
        /// added, ahead of the code and name. Created comes from Now.
        /// </summary>
        private const string SQL_INSERT_GOODS_TYPE =
            "INSERT INTO VS_Base_GoodsType(Disable,GoodsTypeCode,GoodsTypeName,Remark,ParentID,Creator,Created) "
          + "VALUES(@Disable,@GoodsTypeCode,@GoodsTypeName,@Remark,@ParentID,@Creator,Now)";
        private const string SQL_UPDATE_GOODS_TYPE =
            "UPDATE VS_Base_GoodsType SET Disable=@Disable,GoodsTypeCode=@GoodsTypeCode,GoodsTypeName=@GoodsTypeName,Remark=@Remark,ParentID=@ParentID,Updater=@Updater,Updated=Now "
          + "WHERE GoodsTypeID=@GoodsTypeID";
        /// <summary>
        /// Has no WHERE clause, so it removes every goods-type row.
        /// </summary>
        private const string SQL_DELETE_GOODS_TYPES =
            "DELETE FROM VS_Base_GoodsType";
        private const string SQL_DELETE_GOODS_TYPE_BY_ID =
            "DELETE FROM VS_Base_GoodsType "
          + "WHERE GoodsTypeID=@GoodsTypeID";
        /// <summary>
        /// Counts goods in the type plus child types under it. With 5 goods and 1 child the result
        /// is 6, and zero means nothing refers to the type.
        /// </summary>
        private const string SQL_SELECT_RELEVANCE =
            "SELECT COUNT(*) FROM (SELECT GoodsTypeID FROM VS_Base_Goods WHERE GoodsTypeID=@GoodsTypeID UNION ALL SELECT GoodsTypeID FROM VS_Base_GoodsType WHERE ParentID=@GoodsTypeID)";

        #endregion

        #region Parm name

        /// <summary>
        /// OleDb matches these to placeholders by position, so they serve as labels rather than
        /// selectors.
        /// </summary>
        private const string PARM_GOODS_TYPE_ID = "@GoodsTypeID";
        private const string PARM_GOODS_TYPE_CODE = "@GoodsTypeCode";
        private const string PARM_GOODS_TYPE_NAME = "@GoodsTypeName";
        private const string PARM_REMARK = "@Remark";
        private const string PARM_PARENT_ID = "@ParentID";
        private const string PARM_DISABLE = "@Disable";
        private const string PARM_CREATOR = "@Creator";
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
