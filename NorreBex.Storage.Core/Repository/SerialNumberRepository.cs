/*
 * Holds the SQL text and parameter names for a serial-number counter table. The statements read
 * rows by serial-number type or by business type, reset a type's counter to zero, insert a counter
 * row, and update a counter matched by business type, stamping it with the current time.
 */
namespace NorreBex.Storage.Core.Repository
{
    class SerialNumberRepository
    {
        #region Sql文

        /// <summary>
        /// 根据类型获取
        /// </summary>
        private const string SQL_SELECT_SERIAL_NUMBER_BY_SERIAL_NUMBER_TYPE = @"SELECT * FROM VS_System_SerialNumber WHERE SerialNumberType=@SerialNumberType";

        /// <summary>
        /// Reads counter rows by business type, the same column the update statement uses to pick
        /// its row.
        /// </summary>
        private const string SQL_SELECT_SERIAL_NUMBER_BY_BUSINESS_TYPE = @"SELECT * FROM VS_System_SerialNumber WHERE BusinessType=@BusinessType";
        
        /// <summary>
        /// 通过类型重置
        /// </summary>
        private const string SQL_INIT = @"UPDATE VS_System_SerialNumber SET MaxNumber=0, Updated=null WHERE SerialNumberType=@SerialNumberType";

        /// <summary>
        /// 插入OREDER 计数器
        /// </summary>
        private const string SQL_INSERT_SERIAL_NUMBER = @"INSERT INTO VS_System_SerialNumber(SerialNumberCode,BusinessType, SerialNumberType, MaxNumber, Remark, Updated) VALUES(@SerialNumberCode,@BusinessType, @SerialNumberType, @MaxNumber, @Remark, Now)";

        /// <summary>
        /// 更新OREDER 计数器
        /// </summary>
        private const string SQL_UPDATE_SERIAL_NUMBER = @"UPDATE VS_System_SerialNumber SET SerialNumberCode=@SerialNumberCode,MaxNumber=@MaxNumber, Updated=Now WHERE BusinessType=@BusinessType";

        #endregion

        #region 参数名

        // 业务类型表主键
        private const string PARM_BUSINESS_TYPE = "@BusinessType";

        private const string PARM_SERIAL_NUMBER_CODE = "@SerialNumberCode";
        private const string PARM_SERIAL_NUMBER_TYPE = "@SerialNumberType";

        /// <summary>
        /// Supplies MaxNumber for both insert and update, while the reset statement writes zero
        /// directly.
        /// </summary>
        private const string PARM_MAX_NUMBER = "@MaxNumber";

        // 备注
        private const string PARM_REMARK = "@Remark";

        #endregion
    }
}
