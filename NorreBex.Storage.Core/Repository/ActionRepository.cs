/*
 * Holds the SQL text and parameter names for the VS_System_Action table. The statements read every
 * row, read one row by ActionCode, insert a row, update OperationCode and ModuleCode of the row
 * keyed by ActionCode, and delete by ActionCode. OleDb binds parameters by position rather than by
 * name. For the update they must therefore be added in the order OperationCode, ModuleCode,
 * ActionCode, because @ActionCode comes last in the text.
 */
using System.Data.OleDb;
using NorreBex;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 操作数据仓库类
    /// </summary>
    internal class ActionRepository
    {
        /// <summary>
         /// 操作查询SQL语句
         /// </summary>
        private const string SQL_SELECT_ACTION = "SELECT * FROM VS_System_Action";
         

        /// <summary>
         /// 根据操作代码查询操作的SQL语句
         /// </summary>
        private const string SQL_SELECT_ACTION_BY_ACTION_CODE = "SELECT * FROM VS_System_Action WHERE ActionCode=@ActionCode";
         

        /// <summary>
         /// 插入操作SQL语句
         /// </summary>
        private const string SQL_INSERT_ACTION = "INSERT INTO VS_System_Action(ActionCode,OperationCode,ModuleCode) VALUES(@ActionCode,@OperationCode,@ModuleCode)";
         

        /// <summary>
         /// 更新操作SQL语句
         /// </summary>
        private const string SQL_UPDATE_ACTION = "UPDATE VS_System_Action SET OperationCode=@OperationCode,ModuleCode=@ModuleCode WHERE ActionCode=@ActionCode";
         

        /// <summary>
         /// 删除操作SQL语句
         /// </summary>
        private const string SQL_DELETE_ACTION = "DELETE FROM VS_System_Action WHERE ActionCode=@ActionCode";
         

        /// <summary>
         /// 操作代码查询参数名称
         /// </summary>
        private const string PARM_ACTION_CODE = "@ActionCode";
         

        /// <summary>
         /// 操作代码参数名称
         /// </summary>
        private const string PARM_OPERATION_CODE = "@OperationCode";

        /// <summary>
        /// 模块代码参数名称
        /// </summary>
        private const string PARM_MODULE_CODE = "@ModuleCode";

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ActionRepository()
        {
            // A static constructor runs at most once, before the first instance is created or a
            // static member is used. Reading these const fields does not trigger it, because
            // constants are inlined at compile time.
            NorreBex.Startup();
        }
    }
}
