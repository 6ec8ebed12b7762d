/*
 * Holds the SQL text and parameter names for reading and changing rows of the VS_Base_BillType
 * table. Every read joins VS_System_User twice to add the creator's and updater's user names. The
 * creator join is an inner join, so a bill type whose Creator matches no UserID is left out of
 * every read, including lookups by ID or code. The updater join is a left join, so UpdaterName is
 * null when no user matches. The first, last, previous and next queries walk rows in BillTypeID
 * order, while the listing of all rows is sorted by BusinessType.
 */
using System.Data.Common;
using System.Runtime.CompilerServices;

using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    class BillTypeRepository
    {
        #region 静态构造函数

        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is accessed; reading a private constant does not trigger it because constants are
        /// inlined. If NorreBex.Startup throws, the type fails to initialize and later uses of
        /// BillTypeRepository raise TypeInitializationException rather than running the constructor
        /// again.
        /// </summary>
        static BillTypeRepository()
        {
            // Each of the three repositories here calls this from its own static constructor, so
            // it can run once per repository type, in whatever order the types are first touched.
            NorreBex.Startup();
        }

        #endregion
        
        #region 构造函数

        public BillTypeRepository()
        { 
        }

        #endregion

        #region SQL语句集

        /// <summary>
        /// 查询所有单据类型的SQL语句
        /// </summary>
        private const string SQL_SELECT_BILL_TYPES = @"SELECT VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID ORDER BY VS_Base_BillType.BusinessType";

        /// <summary>
        /// 查询单据类型编号最小的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_FIRST = @"SELECT TOP 1 VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID ORDER BY BillTypeID ASC";

        /// <summary>
        /// 查询单据类型编号最大的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_LAST = @"SELECT TOP 1 VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID ORDER BY BillTypeID DESC";

        /// <summary>
        /// 查询指定单据类型编号之前一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_UPPER = @"SELECT TOP 1 VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID WHERE BillTypeID < @BillTypeID ORDER BY BillTypeID DESC";

        /// <summary>
        /// 查询指定单据类型编号之后一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_NEXT = @"SELECT TOP 1 VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID WHERE BillTypeID > @BillTypeID ORDER BY BillTypeID ASC";

        /// <summary>
        /// 按照单据类型编号查询单据类型信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_BILL_TYPE_BY_ID = @"SELECT VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID WHERE BillTypeID=@BillTypeID";

        /// <summary>
        /// 按照单据类型编码查询单据类型信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_BILL_TYPE_BY_CODE = @"SELECT VS_Base_BillType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillType.Updater = VS_System_Updater.UserID WHERE BillTypeCode=@BillTypeCode";

        /// <summary>
        /// 增加单据类型的SQL语句
        /// </summary>
        private const string SQL_INSERT_BILL_TYPE = "INSERT INTO VS_Base_BillType(BusinessType,Disable,BillTypeCode,BillTypeName,Remark,Creator,Created) VALUES(@BusinessType,@Disable,@BillTypeCode,@BillTypeName,@Remark,@Creator,Now)";

        /// <summary>
        /// 修改单据类型的SQL语句
        /// </summary>
        private const string SQL_UPDATE_BILL_TYPE = "UPDATE VS_Base_BillType SET BusinessType=@BusinessType,Disable=@Disable,BillTypeCode=@BillTypeCode,BillTypeName=@BillTypeName,Remark=@Remark,Used=@Used,Updater=@Updater,Updated=Now WHERE BillTypeID=@BillTypeID";

        /// <summary>
        /// 删除所有单据类型的SQL语句
        /// </summary>
        private const string SQL_DELETE_BILL_TYPES = "DELETE FROM VS_Base_BillType";

        /// <summary>
        /// 按照单据类型编号删除单据类型的SQL语句
        /// </summary>
        private const string SQL_DELETE_BILL_TYPE_BY_ID = "DELETE FROM VS_Base_BillType WHERE BillTypeID=@BillTypeID";

        /// <summary>
        /// 查询单据类型与其他业务的关联情况的SQL语句
        /// </summary>
        private const string SQL_SELECT_RELEVANCE = "SELECT COUNT(*) FROM (SELECT BillTypeID FROM VS_Business_WarehousingBill WHERE BillTypeID=@BillTypeID UNION ALL SELECT BillTypeID FROM VS_Business_DeliveryBill WHERE BillTypeID=@BillTypeID)";

        #endregion

        #region 参数名

        /// <summary>
        /// 单据类型编号的参数名
        /// </summary>
        private const string PARM_BILL_TYPE_ID = "@BillTypeID";

        /// <summary>
        /// 单据类型编码的参数名
        /// </summary>
        private const string PARM_BILL_TYPE_NO = "@BillTypeCode";

        /// <summary>
        /// 单据类型名称的参数名
        /// </summary>
        private const string PARM_BILL_TYPE_NAME = "@BillTypeName";
        
        /// <summary>
        /// 业务类型的参数名
        /// </summary>
        private const string PARM_BUSINESS_TYPE = "@BusinessType";

        /// <summary>
        /// 备注的参数名
        /// </summary>
        private const string PARM_REMARK = "@Remark";

        /// <summary>
        /// 是否关联其他表的参数名
        /// </summary>
        private const string PARM_USED = "@Used";

        /// <summary>
        /// 启用或者禁用的参数名
        /// </summary>
        private const string PARM_DISABLE = "@Disable";

        /// <summary>
        /// 创建者的参数名
        /// </summary>
        private const string PARM_CREATOR = "@Creator";

        /// <summary>
        /// 修改者的参数名
        /// </summary>
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
