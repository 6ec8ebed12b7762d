/*
 * Holds the statement text and parameter names for VS_Base_ProductionTemplateDetail, where each
 * row links an AccessorieID and a Quantity to one production template. Lines are read either as a
 * whole template's set or one at a time by detail ID.
 */
using NorreBex.Storage.Common;

namespace NorreBex.Storage.Core.Repository {
    /// <summary>
    ///		生产加工单仓库.
    /// </summary>
    internal class ProductionTemplateDetailRepository {
        #region Sql.
        /// <summary>
        /// The @ before these literals only makes them verbatim strings, and since they contain no
        /// backslashes or line breaks, they hold the same text as ordinary strings.
        /// </summary>
        private const string SQL_SELECT_PRODUCTION_TEMPLATE_DETAIL_BY_PRODUCTION_TEMPLATE_ID = @"SELECT * FROM VS_Base_ProductionTemplateDetail WHERE ProductionTemplateID=@ProductionTemplateID";
        private const string SQL_SELECT_PRODUCTION_TEMPLATE_DETAIL_BY_ID = @"SELECT * FROM VS_Base_ProductionTemplateDetail WHERE ProductionTemplateDetailID=@ProductionTemplateDetailID";
        private const string SQL_INSERT_PRODUCTION_TEMPLATE = @"INSERT INTO VS_Base_ProductionTemplateDetail(RowNum,ProductionTemplateID,Quantity,AccessorieID,Remark) VALUES(@RowNum,@ProductionTemplateID,@Quantity,@AccessorieID,@Remark)";
        /// <summary>
        /// Unlike the bill detail updates, this one also rewrites ProductionTemplateID, so passing
        /// a different value moves the line to another template, and the parent ID must be bound on
        /// every update.
        /// </summary>
        private const string SQL_UPDATE_PRODUCTION_TEMPLATE = @"UPDATE VS_Base_ProductionTemplateDetail SET RowNum=@RowNum,ProductionTemplateID=@ProductionTemplateID,Quantity=@Quantity,AccessorieID=@AccessorieID,Remark=@Remark WHERE ProductionTemplateDetailID=@ProductionTemplateDetailID";
        private const string SQL_DELETE_PRODUCTION_TEMPLATE_BY_ID = @"DELETE FROM VS_Base_ProductionTemplateDetail WHERE ProductionTemplateDetailID=@ProductionTemplateDetailID";
        #endregion

        #region Sql参数名.
        /// <summary>
        /// The @ inside each name is the SQL parameter prefix, separate from the verbatim marker in
        /// front of the literal.
        /// </summary>
        private const string PARM_PRODUCTION_TEMPLATE_DETAIL_ID = @"@ProductionTemplateDetailID";
        private const string PARM_PRODUCTION_TEMPLATE_ID = @"@ProductionTemplateID";
        private const string PARM_ROW_NUM = @"@RowNum";
        private const string PARM_QUANTITY = @"@Quantity";
        private const string PARM_ACCESSORIE_ID = @"@AccessorieID";
        private const string PARM_REMARK = @"@Remark";
        #endregion
    }
}
