/*
 * Holds the SQL text and parameter names for reading and changing rows of the VS_Base_Department
 * table, including the ParentID that links a department to another department. Every read names
 * its columns explicitly and joins VS_System_User twice to add CreatorName and UpdaterName. The
 * creator join is an inner join, so a department whose Creator matches no UserID is missing from
 * every read, even a lookup by ID or code. The updater join is a left join, so UpdaterName is null
 * for a row whose Updater matches no user, such as one that has never been updated.
 */
using System.Data.Common;
using System.Runtime.CompilerServices;

using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    class DepartmentRepository
    {
        #region 静态构造函数

        /// <summary>
        /// Runs once per application domain, before the first instance is constructed or a static
        /// member is accessed; private constants do not trigger it because they are inlined at
        /// compile time. If NorreBex.Startup throws here, the type stays uninitialized and later
        /// uses of DepartmentRepository raise TypeInitializationException instead of retrying.
        /// </summary>
        static DepartmentRepository()
        {
            // The same call sits in the static constructors of the other two repositories in this
            // document, so it can run once per repository type, in the order those types are first
            // used.
            NorreBex.Startup();
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Takes no arguments and sets nothing; constructing an instance only ensures the static
        /// constructor has run. Insert fills Created and update fills Updated with the database's
        /// Now, so the timestamps come from the database clock. Update writes every listed column,
        /// including ParentID, so callers supply the current value of anything they do not mean to
        /// change. The relevance query counts only VS_Base_Employee rows with the given
        /// DepartmentID: four employees in department 3 give 4. Departments whose ParentID points
        /// at this one are not counted by that query.
        /// </summary>
        public DepartmentRepository()
        { 
        }

        #endregion

        #region SQL语句集

        /// <summary>
        /// 查询所有部门的SQL语句
        /// </summary>
        private const string SQL_SELECT_DEPARTMENTS = @"SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.ParentID, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Updater, VS_Base_Department.Created, VS_Base_Department.Updated, VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID";

        /// <summary>
        /// 查询部门编号最小的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_FIRST = @"SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated, VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID ORDER BY VS_Base_Department.DepartmentID ASC";

        /// <summary>
        /// 查询部门编号最大的一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_LAST = @"SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated, VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID ORDER BY VS_Base_Department.DepartmentID DESC";

        /// <summary>
        /// 查询指定部门编号之前一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_UPPER = @"SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated, VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID WHERE VS_Base_Department.DepartmentID < @DepartmentID ORDER BY VS_Base_Department.DepartmentID DESC";

        /// <summary>
        /// 查询指定部门编号之后一条记录的SQL语句
        /// </summary>
        private const string SQL_SELECT_NEXT = @"SELECT TOP 1 VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated, VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID WHERE VS_Base_Department.DepartmentID > @DepartmentID ORDER BY VS_Base_Department.DepartmentID ASC";

        /// <summary>
        /// 按照部门编号查询部门信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_DEPARTMENT_BY_ID = @"SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated,VS_Base_Department.PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID WHERE VS_Base_Department.DepartmentID=@DepartmentID";

        /// <summary>
        /// 按照部门编码查询部门信息的SQL语句
        /// </summary>
        private const string SQL_SELECT_DEPARTMENT_BY_CODE = @"SELECT VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Department.ParentID, VS_Base_Department.DepartmentID, VS_Base_Department.DepartmentCode, VS_Base_Department.DepartmentName, VS_Base_Department.Telephone, VS_Base_Department.Address, VS_Base_Department.Remark, VS_Base_Department.Disable, VS_Base_Department.Creator, VS_Base_Department.Created, VS_Base_Department.Updater, VS_Base_Department.Updated, VS_Base_Department.PrincipalName AS PrincipalName FROM (VS_Base_Department INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Department.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Department.Updater = VS_System_Updater.UserID WHERE VS_Base_Department.DepartmentCode=@DepartmentCode";

        /// <summary>
        /// 增加部门的SQL语句
        /// </summary>
        private const string SQL_INSERT_DEPARTMENT = "INSERT INTO VS_Base_Department(Disable,PrincipalName,DepartmentCode,DepartmentName,Telephone,Remark,ParentID,Creator,Created) VALUES(@Disable,@PrincipalName,@DepartmentCode,@DepartmentName,@Telephone,@Remark,@ParentID,@Creator,Now)";

        /// <summary>
        /// 修改部门的SQL语句
        /// </summary>
        private const string SQL_UPDATE_DEPARTMENT = "UPDATE VS_Base_Department SET Disable=@Disable,PrincipalName=@PrincipalName,DepartmentCode=@DepartmentCode,DepartmentName=@DepartmentName,Telephone=@Telephone,Remark=@Remark,ParentID=@ParentID,Updater=@Updater,Updated=Now WHERE DepartmentID=@DepartmentID";

        /// <summary>
        /// 删除所有部门信息的SQL语句
        /// </summary>
        private const string SQL_DELETE_DEPARTMENTS = "DELETE FROM VS_Base_Department";

        /// <summary>
        /// 按照部门编号删除部门信息的SQL语句
        /// </summary>
        private const string SQL_DELETE_DEPARTMENT_BY_ID = "DELETE FROM VS_Base_Department WHERE DepartmentID=@DepartmentID";

        /// <summary>
        /// 查询部门与从业人员关联情况的SQL语句
        /// </summary>
        private const string SQL_SELECT_RELEVANCE = "SELECT COUNT(*) FROM VS_Base_Employee WHERE DepartmentID=@DepartmentID";

        #endregion

        #region 参数名

        /// <summary>
        /// 部门编号的参数名
        /// </summary>
        private const string PARM_DEPARTMENT_ID = "@DepartmentID";

        /// <summary>
        /// 部门编码的参数名
        /// </summary>
        private const string PARM_DEPARTMENT_CODE = "@DepartmentCode";
        
        /// <summary>
        /// 部门名称的参数名
        /// </summary>
        private const string PARM_DEPARTMENT_NAME = "@DepartmentName";

        /// <summary>
        /// 地址的参数名
        /// </summary>
        private const string PARM_ADDRESS = "@Address";

        /// <summary>
        /// 备注的参数名
        /// </summary>
        private const string PARM_REMARK = "@Remark";

        /// <summary>
        /// 联系电话的参数名
        /// </summary>
        private const string PARM_TELEPHONE = "@Telephone";

        /// <summary>
        /// 负责人的参数名
        /// </summary>
        private const string PARM_PRINCIPAL_NAME = "@PrincipalName";

        /// <summary>
        /// 上级部门编号的参数名
        /// </summary>
        private const string PARM_PARENT_ID = "@ParentID";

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
