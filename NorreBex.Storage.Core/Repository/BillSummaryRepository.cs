/*
 * Holds the Access-style SQL text and parameter names for reading, stepping through, inserting,
 * updating and deleting bill summary records. Every SELECT shares the same join, which adds the
 * creator's and updater's user names to each row. The FIRST, LAST, UPPER and NEXT queries let a
 * caller move record by record in BillSummaryID order. A static constructor calls NorreBex.Startup
 * once, before the type is first used.
 */
namespace NorreBex.Storage.Core.Repository
{
    using System.Data.OleDb;

    internal class BillSummaryRepository
    {
        /// <summary>
        /// The INNER JOIN on Creator leaves out any summary whose Creator has no matching
        /// VS_System_User row. The LEFT JOIN on Updater keeps summaries that were never updated,
        /// and gives them a null UpdaterName.
        /// </summary>
        private const string SQL_SELECT_BILL_SUMMARYS = "SELECT VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID";
        /// <summary>
        /// TOP 1 with ascending BillSummaryID returns the lowest ID. The LAST query uses the same
        /// text with DESC and returns the highest.
        /// </summary>
        private const string SQL_SELECT_FIRST = "SELECT TOP 1 VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID ORDER BY BillSummaryID ASC";
        private const string SQL_SELECT_LAST = "SELECT TOP 1 VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID ORDER BY BillSummaryID DESC";
        private const string SQL_SELECT_UPPER = "SELECT TOP 1 VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID WHERE BillSummaryID < @BillSummaryID ORDER BY BillSummaryID DESC";
        private const string SQL_SELECT_NEXT = "SELECT TOP 1 VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID WHERE BillSummaryID > @BillSummaryID ORDER BY BillSummaryID ASC";
        /// <summary>
        /// Filters on the same column the other queries sort by, so it matches at most one record
        /// if BillSummaryID is a unique key.
        /// </summary>
        private const string SQL_SELECT_BILL_SUMMARY_BY_ID = "SELECT VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID WHERE BillSummaryID=@BillSummaryID";
        private const string SQL_SELECT_BILL_SUMMARY_BY_CODE = "SELECT VS_Base_BillSummary.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM (VS_Base_BillSummary INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_BillSummary.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_BillSummary.Updater = VS_System_Updater.UserID WHERE BillSummaryCode=@BillSummaryCode";
        /// <summary>
        /// Created comes from the database's Now, not from a parameter. Updater and Updated are not
        /// set here, which is why SQL_SELECT_BILL_SUMMARYS needs a LEFT JOIN for the updater.
        /// </summary>
        private const string SQL_INSERT_BILL_SUMMARY = "INSERT INTO VS_Base_BillSummary(Disable,BillSummaryCode,[Content],Remark,Creator,Created) VALUES(@Disable,@BillSummaryCode,@Content,@Remark,@Creator,Now)";
        /// <summary>
        /// Creator and Created are never rewritten. Only the updater fields get new values, and
        /// Updated is set by the database clock.
        /// </summary>
        private const string SQL_UPDATE_BILL_SUMMARY = "UPDATE VS_Base_BillSummary SET Disable=@Disable,BillSummaryCode=@BillSummaryCode,[Content]=@Content,Remark=@Remark,Updater=@Updater,Updated=Now WHERE BillSummaryID=@BillSummaryID";
        /// <summary>
        /// Has no WHERE clause, so it removes every bill summary row.
        /// </summary>
        private const string SQL_DELETE_BILL_SUMMARYS = "DELETE FROM VS_Base_BillSummary";
        private const string SQL_DELETE_BILL_SUMMARY_BY_ID = "DELETE FROM VS_Base_BillSummary WHERE BillSummaryID=@BillSummaryID";
        /// <summary>
        /// OleDb binds parameters by the order they are added, not by name. Values must be added in
        /// the order their placeholders appear in each statement, and placeholders that repeat need
        /// a value for each occurrence.
        /// </summary>
        private const string PARM_BILL_SUMMARY_ID = "@BillSummaryID";
        private const string PARM_BILL_SUMMARY_CODE = "@BillSummaryCode";
        private const string PARM_CONTENT = "@Content";
        private const string PARM_REMARK = "@Remark";
        private const string PARM_DISABLE = "@Disable";
        private const string PARM_CREATOR = "@Creator";
        private const string PARM_UPDATER = "@Updater";

        /// <summary>
        /// The runtime calls this once, before the first use of any member of the class.
        /// </summary>
        static BillSummaryRepository()
        {
            NorreBex.Startup();
        }
    }
}
