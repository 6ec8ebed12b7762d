/*
 * Holds the SQL text and parameter names for reading and changing rows of the VS_Base_EmployeeType
 * table. Every read joins VS_System_User twice to add the creator's and updater's user names. The
 * inner join on Creator drops any type whose Creator has no matching UserID from every read. The
 * left join on Updater leaves UpdaterName null when no user matches. The first, last, previous and
 * next queries step through rows by EmployeeTypeID, and the relevance query counts how many
 * VS_Base_Employee rows use a given type.
 */
using System.Data.Common;
using System.Runtime.CompilerServices;

using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    class EmployeeTypeRepository
    {
        #region 静态构造函数

        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is accessed. If NorreBex.Startup throws, later uses of EmployeeTypeRepository
        /// raise TypeInitializationException rather than running this constructor again.
        /// </summary>
        static EmployeeTypeRepository()
        {
            // Also called by the other two repositories' static constructors here, so it can run
            // once per repository type, in first-use order.
            NorreBex.Startup();
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Takes no arguments and sets nothing; constructing an instance only ensures the static
        /// constructor has run. Insert sets Created and update sets Updated to the database's Now,
        /// and update leaves Creator and Created untouched. The relevance query returns the number
        /// of employees using the type: three employees with EmployeeTypeID 2 give 3, and 0 means
        /// no employee refers to it.
        /// </summary>
        public EmployeeTypeRepository()
        {
        }

        #endregion

        #region SQL语句

        /// <summary>
        /// 查询所有从业人员类型的SQL语句
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_TYPES = @"SELECT VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID";

        /// <summary>
        /// 查询从业人员类型编号最小的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_FIRST = @"SELECT TOP 1 VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID ORDER BY EmployeeTypeID ASC";

        /// <summary>
        /// 查询从业人员类型编号最大的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_LAST = @"SELECT TOP 1 VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID ORDER BY EmployeeTypeID DESC";

        /// <summary>
        /// 查询指定从业人员类型编号之前一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_UPPER = @"SELECT TOP 1 VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID WHERE EmployeeTypeID < @EmployeeTypeID ORDER BY EmployeeTypeID DESC";

        /// <summary>
        /// 查询指定从业人员类型编号之后一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_NEXT = @"SELECT TOP 1 VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID WHERE EmployeeTypeID > @EmployeeTypeID ORDER BY EmployeeTypeID ASC";

        /// <summary>
        /// 按照从业人员类型编号查询从业人员类型信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_TYPE_BY_ID = @"SELECT VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID WHERE EmployeeTypeID=@EmployeeTypeID";

        /// <summary>
        /// 按照从业人员类型编码查询从业人员类型信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_TYPE_BY_CODE = @"SELECT VS_Base_EmployeeType.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_EmployeeType INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_EmployeeType.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_EmployeeType.Updater = VS_System_Updater.UserID WHERE EmployeeTypeCode=@EmployeeTypeCode";

        /// <summary>
        /// 增加从业人员类型的SQL语句
        /// </summary>
        private const string SQL_INSERT_EMPLOYEE_TYPE = "INSERT INTO VS_Base_EmployeeType(Disable,EmployeeTypeCode,EmployeeTypeName,Remark,Creator,Created) VALUES(@Disable,@EmployeeTypeCode,@EmployeeTypeName,@Remark,@Creator,Now)";

        /// <summary>
        /// 修改从业人员类型的SQL语句
        /// </summary>
        private const string SQL_UPDATE_EMPLOYEE_TYPE = "UPDATE VS_Base_EmployeeType SET Disable=@Disable,EmployeeTypeCode=@EmployeeTypeCode,EmployeeTypeName=@EmployeeTypeName,Remark=@Remark,Updater=@Updater,Updated=Now WHERE EmployeeTypeID=@EmployeeTypeID";

        /// <summary>
        /// 删除所有从业人员类型的SQL语句
        /// </summary>
        private const string SQL_DELETE_EMPLOYEE_TYPES = "DELETE FROM VS_Base_EmployeeType";

        /// <summary>
        /// 按照从业人员类型编号删除从业人员类型的SQL语句
        /// </summary>
        private const string SQL_DELETE_EMPLOYEE_TYPE_BY_ID = "DELETE FROM VS_Base_EmployeeType WHERE EmployeeTypeID=@EmployeeTypeID";

        /// <summary>
        /// 查询从业人员类型与其他业务的关联情况的SQL语句
        /// </summary>
        private const string SQL_SELECT_RELEVANCE = "SELECT COUNT(*) FROM VS_Base_Employee WHERE EmployeeTypeID=@EmployeeTypeID";

        #endregion

        #region 参数名

        /// <summary>
        /// 从业人员类型编号的参数名
        /// </summary>
        private const string PARM_EMPLOYEE_TYPE_ID = "@EmployeeTypeID";

        /// <summary>
        /// 从业人员类型编码的参数名
        /// </summary>
        private const string PARM_EMPLOYEE_TYPE_CODE = "@EmployeeTypeCode";
        
        /// <summary>
        /// 从业人员类型名称的参数名
        /// </summary>
        private const string PARM_EMPLOYEE_TYPE_NAME = "@EmployeeTypeName";

        /// <summary>
        /// 备注的参数名
        /// </summary>
        private const string PARM_REMARK = "@Remark";
        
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
