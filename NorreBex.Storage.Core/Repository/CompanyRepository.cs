/*
 * Holds the Access SQL text and parameter names for reading and writing company rows in
 * VS_Base_Company through OleDb. Every read query joins four tables: the company type by inner
 * join for its name, the user table twice for the creator and updater names, and the area by left
 * join for its code and name. Lists can be filtered by type or by area. The first, last, previous
 * and next queries order by CompanyID so a caller can step through records. Inserts and updates
 * stamp the time with the database's Now function, and a relevance count reports how many business
 * bills name a company.
 */
using System.Data.OleDb;
using NorreBex.Storage;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 往来单位资料Repository
    /// </summary>
    internal class CompanyRepository
    {
        #region SQL statement

        /// <summary>
        /// The two inner joins mean a company appears only if both its CompanyTypeID and its
        /// Creator match existing rows. The updater and area joins are left joins, so UpdaterName,
        /// AreaCode and AreaName are null when there is no match.
        /// </summary>
        private const string SQL_SELECT_COMPANYS =
            "SELECT VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID";
        /// <summary>
        /// The doubled parentheses around the test come from the query-designer style and do not
        /// change which rows match.
        /// </summary>
        private const string SQL_SELECT_COMPANYS_BY_COMPANY_TYPE_ID =
            "SELECT VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.CompanyTypeID)=[@CompanyTypeID]))";
        /// <summary>
        /// A company whose AreaID is null is never returned here, because a null never equals the
        /// parameter.
        /// </summary>
        private const string SQL_SELECT_COMPANYS_BY_AREA_ID =
            "SELECT VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.AreaID)=[@AreaID]))";
        /// <summary>
        /// ORDER BY with no direction sorts ascending, so this returns the company with the
        /// smallest CompanyID.
        /// </summary>
        private const string SQL_SELECT_FIRST =
            "SELECT TOP 1 VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "ORDER BY VS_Base_Company.CompanyID";
        private const string SQL_SELECT_LAST =
            "SELECT TOP 1 VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "ORDER BY VS_Base_Company.CompanyID DESC";
        private const string SQL_SELECT_UPPER =
            "SELECT TOP 1 VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.CompanyID)<[@CompanyID])) "
          + "ORDER BY VS_Base_Company.CompanyID DESC";
        private const string SQL_SELECT_NEXT =
            "SELECT TOP 1 VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.CompanyID)>[@CompanyID])) "
          + "ORDER BY VS_Base_Company.CompanyID";
        private const string SQL_SELECT_COMPANY_BY_ID =
            "SELECT VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.CompanyID)=[@CompanyID]))";
        /// <summary>
        /// Matches the code exactly and does not itself limit the result to one row.
        /// </summary>
        private const string SQL_SELECT_COMPANY_BY_CODE =
            "SELECT VS_Base_CompanyType.CompanyTypeName, VS_Base_Company.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Area.AreaCode, VS_Base_Area.AreaName "
          + "FROM (((VS_Base_CompanyType INNER JOIN VS_Base_Company ON VS_Base_CompanyType.CompanyTypeID = VS_Base_Company.CompanyTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Company.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Company.Updater = VS_System_Updater.UserID) LEFT JOIN VS_Base_Area ON VS_Base_Company.AreaID = VS_Base_Area.AreaID "
          + "WHERE (((VS_Base_Company.CompanyCode)=[@CompanyCode]))";
        /// <summary>
        /// Twenty columns take parameters and Created takes Now. Under positional binding, values
        /// must be added in exactly this order, starting with AreaID rather than with the code or
        /// name.
        /// </summary>
        private const string SQL_INSERT_COMPANY =
            "INSERT INTO VS_Base_Company(AreaID,CompanyTypeID,ContacterName,Disable,IsCustomer,IsSupplier,Turnover,CompanyCode,CompanyName,Fax,Telephone,Address,Postalcode,Remark,BankName,AccountNo,Email,Website,Cellphone,Creator,Created) "
          + "VALUES(@AreaID,@CompanyTypeID,@ContacterName,@Disable,@IsCustomer,@IsSupplier,@Turnover,@CompanyCode,@CompanyName,@Fax,@Telephone,@Address,@Postalcode,@Remark,@BankName,@AccountNo,@Email,@Website,@Cellphone,@Creator,Now)";
        private const string SQL_UPDATE_COMPANY =
            "UPDATE VS_Base_Company SET AreaID=@AreaID,CompanyTypeID=@CompanyTypeID,ContacterName=@ContacterName,Disable=@Disable,IsCustomer=@IsCustomer,IsSupplier=@IsSupplier,Turnover=@Turnover,CompanyCode=@CompanyCode,CompanyName=@CompanyName,Fax=@Fax,Telephone=@Telephone,Address=@Address,Postalcode=@Postalcode,Remark=@Remark,BankName=@BankName,AccountNo=@AccountNo,Email=@Email,Website=@Website,Cellphone=@Cellphone,Updater=@Updater,Updated=Now "
          + "WHERE CompanyID=@CompanyID";
        /// <summary>
        /// Has no WHERE clause, so it removes every company row.
        /// </summary>
        private const string SQL_DELETE_COMPANYS =
            "DELETE FROM VS_Base_Company";
        private const string SQL_DELETE_COMPANY_BY_ID =
            "DELETE FROM VS_Base_Company "
          + "WHERE CompanyID=@CompanyID";
        private const string SQL_SELECT_RELEVANCE =
            "SELECT COUNT(*) FROM (SELECT CompanyID FROM VS_Business_WarehousingBill WHERE CompanyID=@CompanyID UNION ALL SELECT CompanyID FROM VS_Business_DeliveryBill WHERE CompanyID=@CompanyID)";

        #endregion

        #region Parm name

        /// <summary>
        /// OleDb binds by position rather than name, so these constants label values but do not
        /// decide where they go.
        /// </summary>
        private const string PARM_COMPANY_ID = "@CompanyID";
        private const string PARM_COMPANY_CODE = "@CompanyCode";
        private const string PARM_COMPANY_NAME = "@CompanyName";
        private const string PARM_COMPANY_TYPE_ID = "@CompanyTypeID";
        private const string PARM_TURNOVER = "@Turnover";
        private const string PARM_IS_CUSTOMER = "@IsCustomer";
        private const string PARM_IS_SUPPLIER = "@IsSupplier";
        private const string PARM_NATURE = "@Nature";
        private const string PARM_FAX = "@Fax";
        private const string PARM_TELEPHONE = "@Telephone";
        private const string PARM_AREA_ID = "@AreaID";
        private const string PARM_ADDRESS = "@Address";
        private const string PARM_POSTALCODE = "@Postalcode";
        private const string PARM_CORPORATION = "@Corporation";
        private const string PARM_CONTACTER_NAME = "@ContacterName";
        private const string PARM_KEYWORD = "@Keyword";
        private const string PARM_REMARK = "@Remark";
        private const string PARM_BANK_NAME = "@BankName";
        private const string PARM_ACCOUNT_NO = "@AccountNo";
        private const string PARM_EMAIL = "@Email";
        private const string PARM_WEBSITE = "@Website";
        private const string PARM_CELLPHONE = "@Cellphone";
        private const string PARM_DISABLE = "@Disable";
        private const string PARM_CREATOR = "@Creator";
        private const string PARM_UPDATER = "@Updater";

        #endregion
    }
}
