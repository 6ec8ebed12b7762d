/*
 * Holds the SQL for name and value pairs in VS_System_Parameter. The table is read whole, rows are
 * added, and values are changed by ParameterName.
 */
namespace NorreBex.Storage.Core.Repository
{
    using System.Data.OleDb;

    internal class ParameterRepository
    {
        private const string SQL_SELECT_PARAMETERS = "SELECT * FROM VS_System_Parameter";
        private const string SQL_INSERT_PARAMETER = "INSERT INTO VS_System_Parameter(ParameterName,ParameterValue,Remark) VALUES(@ParameterName,@ParameterValue,@Remark)";
        /// <summary>
        /// Changes only ParameterValue and leaves Remark as it is. A name with no row affects zero
        /// rows and adds nothing.
        /// </summary>
        private const string SQL_UPDATE_PARAMETER = "UPDATE VS_System_Parameter SET ParameterValue=@ParameterValue WHERE ParameterName=@ParameterName";
        private const string PARM_PARAMETER_NAME = "@ParameterName";
        private const string PARM_PARAMETER_VALUE = "@ParameterValue";
        private const string PARM_REMARK = "@Remark";

        static ParameterRepository()
        {
            NorreBex.Startup();
        }
    }
}
