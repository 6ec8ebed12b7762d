/*
 * Holds OleDb SQL and parameter names for employee records: list, first/last/previous/next by
 * EmployeeID, lookup by ID, number or name, insert, update, delete, and a count of bills naming
 * the employee. Selects inner-join department and creator, so an employee lacking either match is
 * dropped, while updater and type are left-joined and may be null. With IDs 3, 7 and 9 and current
 * 7, previous returns 3 and next 9, and previous from 3 returns no row. Created and Updated are
 * stamped by Now inside the SQL. OleDb binds placeholders by position, so values must be added in
 * statement order, EmployeeTypeID first for insert.
 */
using System.Data.OleDb;
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 员工数据操作
    /// </summary>
    internal class EmployeeRepository
    {
        #region Select
        /// <summary>
        /// 查询所有的员工
        /// </summary>
        private const string SQL_SELECT_EMPLOYEES = "SELECT VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                    "FROM (VS_Base_Department INNER JOIN ((VS_Base_Employee INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID";
        /// <summary>
        /// 查询第一个员工
        /// </summary>
        private const string SQL_SELECT_FIRST = "SELECT TOP 1 VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (VS_Base_Department INNER JOIN ((VS_Base_Employee INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "ORDER BY VS_Base_Employee.EmployeeID";
        /// <summary>
        /// 查询最后一个员工
        /// </summary>
        private const string SQL_SELECT_LAST = "SELECT TOP 1 VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (VS_Base_Department INNER JOIN ((VS_Base_Employee INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "ORDER BY VS_Base_Employee.EmployeeID DESC";
        /// <summary>
        /// 查询上一个员工
        /// </summary>
        private const string SQL_SELECT_UPPER = "SELECT TOP 1 VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (VS_Base_Department INNER JOIN ((VS_Base_Employee INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "WHERE VS_Base_Employee.EmployeeID<[@EmployeeID] " +
                                                "ORDER BY VS_Base_Employee.EmployeeID DESC";
        /// <summary>
        /// 查询下一个员工
        /// </summary>
        private const string SQL_SELECT_NEXT = "SELECT TOP 1 VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (VS_Base_Department INNER JOIN ((VS_Base_Employee INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "WHERE VS_Base_Employee.EmployeeID>[@EmployeeID] " +
                                                "ORDER BY VS_Base_Employee.EmployeeID";
        /// <summary>
        /// 根据ID查询员工
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_BY_ID = "SELECT VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (((VS_Base_Department INNER JOIN VS_Base_Employee ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "WHERE VS_Base_Employee.EmployeeID=[@EmployeeID]";
        /// <summary>
        /// 根据编号查询员工
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_BY_NO = "SELECT VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (((VS_Base_Department INNER JOIN VS_Base_Employee ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "WHERE VS_Base_Employee.EmployeeNo=[@EmployeeNo]";
        /// <summary>
        /// 根据姓名查询员工
        /// </summary>
        private const string SQL_SELECT_EMPLOYEE_BY_NAME = "SELECT VS_Base_Department.DepartmentName, VS_Base_Employee.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_EmployeeType.EmployeeTypeCode, VS_Base_EmployeeType.EmployeeTypeName " +
                                                "FROM (((VS_Base_Department INNER JOIN VS_Base_Employee ON VS_Base_Department.DepartmentID = VS_Base_Employee.DepartmentID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Employee.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Employee.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_EmployeeType ON VS_Base_Employee.EmployeeTypeID = VS_Base_EmployeeType.EmployeeTypeID " +
                                                "WHERE VS_Base_Employee.EmployeeName=[@EmployeeName]";
        #endregion

        #region Insert
        /// <summary>
        /// 添加员工SQL语句
        /// </summary>
        private const string SQL_INSERT_EMPLOYEE = "INSERT INTO VS_Base_Employee(EmployeeTypeID,Health,Nation,Disable,Postalcode,Cellphone,Education,School,Speciality,Marriage,EmployeeNo,EmployeeName,DepartmentID,BirthDate,Gender,HirdDate,Telephone,Address,Duty,IdentityCard,Remark,Email,Creator,Created) VALUES(@EmployeeTypeID,@Health,@Nation,@Disable,@Postalcode,@Cellphone,@Education,@School,@Speciality,@Marriage,@EmployeeNo,@EmployeeName,@DepartmentID,@BirthDate,@Gender,@HirdDate,@Telephone,@Address,@Duty,@IdentityCard,@Remark,@Email,@Creator,Now)";
        #endregion

        #region Update
        /// <summary>
        /// 员工更新SQL语句
        /// </summary>
        private const string SQL_UPDATE_EMPLOYEE = "UPDATE VS_Base_Employee SET EmployeeTypeID=@EmployeeTypeID,Health=@Health,Nation=@Nation,Disable=@Disable,Postalcode=@Postalcode,Cellphone=@Cellphone,Education=@Education,School=@School,Speciality=@Speciality,Marriage=@Marriage,EmployeeNo=@EmployeeNo,EmployeeName=@EmployeeName,DepartmentID=@DepartmentID,BirthDate=@BirthDate,Gender=@Gender,HirdDate=@HirdDate,Telephone=@Telephone,Address=@Address,Duty=@Duty,IdentityCard=@IdentityCard,Remark=@Remark,Email=@Email,Updater=@Updater,Updated=Now WHERE EmployeeID=@EmployeeID";
        #endregion

        #region Delete
        /// <summary>
        /// 删除所有员工SQL语句
        /// </summary>
        private const string SQL_DELETE_EMPLOYEES = "DELETE FROM VS_Base_Employee";
        /// <summary>
        /// 根据ID删除员工SQL语句
        /// </summary>
        private const string SQL_DELETE_EMPLOYEE_BY_ID = "DELETE FROM VS_Base_Employee WHERE EmployeeID=@EmployeeID";
        /// <summary>
        /// 查询相关单据SQL语句
        /// </summary>
        private const string SQL_SELECT_RELEVANCE = "SELECT COUNT(*) FROM (SELECT Businessman AS EmployeeID FROM VS_Business_StocktakingBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_WarehousingBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_DeliveryBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_AssemblyBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_DismantleBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_AllotBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_AdjustPriceBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_ExcessBill WHERE Businessman=@EmployeeID " +
                                                    "UNION ALL SELECT Businessman AS EmployeeID FROM VS_Business_LossBill WHERE Businessman=@EmployeeID)";
        #endregion

        #region Parameters
        /// <summary>
        /// 员工ID参数
        /// </summary>
        private const string PARM_EMPLOYEE_ID = "@EmployeeID";
        /// <summary>
        /// 员工类型参数
        /// </summary>
        private const string PARM_EMPLOYEE_TYPE_ID = "@EmployeeTypeID";
        /// <summary>
        /// 员工编号参数
        /// </summary>
        private const string PARM_EMPLOYEE_NO = "@EmployeeNo";
        /// <summary>
        /// 员工姓名参数
        /// </summary>
        private const string PARM_EMPLOYEE_NAME = "@EmployeeName";
        /// <summary>
        /// 聘用日期参数
        /// </summary>
        private const string PARM_HIRD_DATE = "@HirdDate";
        /// <summary>
        /// 生日日期参数
        /// </summary>
        private const string PARM_BIRTH_DATE = "@BirthDate";
        /// <summary>
        /// 部门ID参数
        /// </summary>
        private const string PARM_DEPARMENT_ID = "@DepartmentID";
        /// <summary>
        /// 性别参数
        /// </summary>
        private const string PARM_GENDER = "@Gender";
        /// <summary>
        /// 联系电话参数
        /// </summary>
        private const string PARM_TELEPHONE = "@Telephone";
        /// <summary>
        /// 手机参数
        /// </summary>
        private const string PARM_CELLPHONE = "@Cellphone";
        /// <summary>
        /// 联系地址参数
        /// </summary>
        private const string PARM_ADDRESS = "@Address";
        /// <summary>
        /// 职务参数
        /// </summary>
        private const string PARM_DUTY = "@Duty";
        /// <summary>
        /// 身份证参数
        /// </summary>
        private const string PARM_IDENTITYCARD = "@IdentityCard";
        /// <summary>
        /// 邮政编码参数
        /// </summary>
        private const string PARM_POSTALCODE = "@Postalcode";
        /// <summary>
        /// 民族参数
        /// </summary>
        private const string PARM_NATION = "@Nation";
        /// <summary>
        /// 健康状况参数
        /// </summary>
        private const string PARM_HEALTH = "@Health";
        /// <summary>
        /// 备注参数
        /// </summary>
        private const string PARM_REMARK = "@Remark";
        /// <summary>
        /// 电子邮件参数
        /// </summary>
        private const string PARM_EMAIL = "@Email";
        /// <summary>
        /// 文化程度参数
        /// </summary>
        private const string PARM_EDUCATION = "@Education";
        /// <summary>
        /// 毕业院校参数
        /// </summary>
        private const string PARM_SCHOOL = "@School";
        /// <summary>
        /// 所学专业参数
        /// </summary>
        private const string PARM_SPECIALITY = "@Speciality";
        /// <summary>
        /// 婚配情况参数
        /// </summary>
        private const string PARM_MARRIAGE = "@Marriage";
        /// <summary>
        /// 禁用参数
        /// </summary>
        private const string PARM_DISABLE = "@Disable";
        /// <summary>
        /// 创建者参数
        /// </summary>
        private const string PARM_CREATOR = "@Creator";
        /// <summary>
        /// 修改者参数
        /// </summary>
        private const string PARM_UPDATER = "@Updater";
        #endregion

        /// <summary>
        /// 类构造函数
        /// </summary>
        static EmployeeRepository()
        {
            // A static constructor runs at most once, before the first instance is created or a
            // non-constant static member is used. Reading the const fields above does not trigger
            // it, because the compiler copies const values into the code that reads them. This
            // call therefore happens only when the class itself is first touched in one of those
            // ways.
            NorreBex.Startup();
        }
    }
}
