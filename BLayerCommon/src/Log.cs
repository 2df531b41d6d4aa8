/*
 * Writes approval-workflow events and clarification requests as rows in SQL tables through typed
 * table adapters, and reads those rows back as filtered tables or as lists of distinct values.
 * Every write method builds one row: the caller's user and item details, the local time from
 * DateTime.Now, and either a fixed action label or one the caller supplies. Query methods either
 * wrap a caller-supplied WHERE fragment in a SELECT with bound parameters, or group a single
 * column to collect its distinct values. Each method opens its own adapter, so calls share no
 * state and need no set order.
 */
using static BLayerCommon.SAPSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NLog;
using BLayerCommon.LogDSTableAdapters;
using System.Data.SqlClient;
using static BLayerCommon.LogDS;

namespace BLayerCommon
{
    /// <summary>
    /// Has no fields; every method creates a fresh adapter and uses that adapter's connection, so
    /// one instance can serve any mix of calls.
    /// </summary>
    public class Log
    {

        /// <summary>
        /// Inserts one tblApprovalLog row labelled "Approval". Insert takes, in order, the user
        /// fields, the channel, the AuthMethod cast to its integer value, the local timestamp, then
        /// item, subitem, release group, release code, comments and the label. The methods below
        /// keep this column order and differ only in the label and in which fields they blank.
        /// </summary>
        public void LogApproval(
string item,
string subitem,
string releaseGrp,
string releaseCode,
string userName,
string firstName,
string lastName,
string channel,
AuthMethod authmethod,
string comments
            )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,                
                item,
                subitem,
                releaseGrp,
                releaseCode,
                comments,
                "Approval");
        }
        /// <summary>
        /// A cancellation has no subitem, so that column gets an empty string; only the label
        /// "Cancellation" sets these rows apart from releases.
        /// </summary>
        public void LogCancelRelease(
string item,
string releaseGrp,
string releaseCode,
string userName,
string firstName,
string lastName,
string channel,
AuthMethod authmethod,
string comments
            )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,
                item,
                string.Empty,
                releaseGrp,
                releaseCode,
                comments,
                "Cancellation");
        }
        /// <summary>
        /// Same row shape as LogApproval, labelled "Release".
        /// </summary>
        public void LogRelease(
    string item,
    string subitem,
    string releaseGrp,
    string releaseCode,
    string userName,
    string firstName,
    string lastName,
    string channel,
    AuthMethod authmethod,
    string comments
        )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,                
                item,
                subitem,
                releaseGrp,
                releaseCode,
                comments,
                "Release");
        }

        /// <summary>
        /// Labelled "Rel. Item"; anything filtering on the label must match this exact text,
        /// including the period and space.
        /// </summary>
        public void LogReleaseItem(
    string item,
    string subitem,
    string releaseGrp,
    string releaseCode,
    string userName,
    string firstName,
    string lastName,
    string channel,
    AuthMethod authmethod,
    string comments
        )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,
                item,
                subitem,
                releaseGrp,
                releaseCode,
                comments,
                "Rel. Item");
        }

        /// <summary>
        /// The caller's action string becomes the label. Subitem, release group and release code
        /// are stored empty, and both release-code lists drop those empty codes.
        /// </summary>
        public void LogWorkflowAction(
string item,
string action,
string userName,
string firstName,
string lastName,
string channel,
AuthMethod authmethod,
string comments
    )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,
                item,
                string.Empty,
                string.Empty,
                string.Empty,
                comments,
                action);
        }

        /// <summary>
        /// Counts rows with the adapter's TotalRecords query; a null result is reported as 0 rather
        /// than passed on.
        /// </summary>
        public static int TotalApprovalRejectionRecords()
        {
            tblApprovalLogTableAdapter tblLogTableAdapter = new tblApprovalLogTableAdapter();
            int? totalRecords = tblLogTableAdapter.TotalRecords();
            if (totalRecords == null) return 0;
            return totalRecords.Value;
        }

        /// <summary>
        /// A rejection has no release group or code, so both get the "--" placeholder, which the
        /// release-code queries below exclude by name.
        /// </summary>
        public void LogRejection(
    string item,
    string subitem,
    string userName,
    string firstName,
    string lastName,
    string channel,
    AuthMethod authmethod,
    string comments
        )
        {
            tblApprovalLogTableAdapter tblApprovalLogTableAdapter = new tblApprovalLogTableAdapter();
            tblApprovalLogTableAdapter.Insert(
                userName,
                firstName,
                lastName,
                channel,
                (int)authmethod,
                DateTime.Now,
                item,
                subitem,
                "--",
                "--",
                comments,
                "Rejection");
        }

        public tblApprovalLogDataTable GetApprovalLogByFilterCriteria(string filterCriteria, params SqlParameter[] parameters)
        {
            tblApprovalLogDataTable logDataTable = new tblApprovalLogDataTable();
            tblApprovalLogTableAdapter tblLogTableAdapter = new tblApprovalLogTableAdapter();
            string cmd = "SELECT *  FROM tblApprovalLog where " + filterCriteria + " order by ApprovalLogId desc";
            SqlDataAdapter da = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            // A SqlParameter can belong to only one command's collection at a time, so each call
            // needs its own parameter objects.
            da.SelectCommand.Parameters.AddRange(parameters);
            da.Fill(logDataTable);
            return (logDataTable);
        }
        /// <summary>
        /// Delegates to the adapter's query and returns its single value for the item.
        /// </summary>
        public string GetCommentsByItemId(string itemId)
        {
            tblApprovalLogTableAdapter tblLogTableAdapter = new tblApprovalLogTableAdapter();
            return tblLogTableAdapter.GetCommentsByItemId(itemId);
        }
        /// <summary>
        /// Returns the distinct release codes this user has logged, in the order the database sorts
        /// them.
        /// </summary>
        public List<string> GetMyReleaseCodes(string userName)
        {

            List<string> retVal = new List<string>();
            DataTable dtUniqueValues = new DataTable();
            tblApprovalLogTableAdapter tblSAPApprovalReleaseItemsTblAdp = new tblApprovalLogTableAdapter();
            string cmd = "SELECT ReleaseCode FROM tblApprovalLog Where ReleaseCode<>'--' AND UserName=@UserName GROUP BY ReleaseCode ORDER BY ReleaseCode";
            SqlDataAdapter daCategory = new SqlDataAdapter(cmd, tblSAPApprovalReleaseItemsTblAdp.Connection);
            // A null userName is bound as an empty string, so it matches rows whose UserName is
            // empty.
            daCategory.SelectCommand.Parameters.AddWithValue("@UserName", (object)userName ?? string.Empty);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                // GROUP BY still yields a group for empty or NULL codes. A NULL reads back as
                // DBNull, whose ToString is empty, so both are dropped here, e.g. the rows written
                // by LogWorkflowAction.
                if (!String.IsNullOrEmpty(drCategoryUnique[0].ToString()))
                    retVal.Add(drCategoryUnique[0].ToString());
            }
            return retVal;
        }
        /// <summary>
        /// Same as GetMyReleaseCodes but across all users, so no parameter is bound.
        /// </summary>
        public List<string> GetAllReleaseCodes()
        {

            List<string> retVal = new List<string>();
            DataTable dtUniqueValues = new DataTable();
            tblApprovalLogTableAdapter tblSAPApprovalReleaseItemsTblAdp = new tblApprovalLogTableAdapter();
            string cmd = "SELECT ReleaseCode FROM tblApprovalLog Where ReleaseCode<>'--' GROUP BY ReleaseCode ORDER BY ReleaseCode";
            SqlDataAdapter daCategory = new SqlDataAdapter(cmd, tblSAPApprovalReleaseItemsTblAdp.Connection);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                if (!String.IsNullOrEmpty(drCategoryUnique[0].ToString()))
                    retVal.Add(drCategoryUnique[0].ToString());
            }
            return retVal;
        }
        /// <summary>
        /// Unlike the release-code lists, nothing is filtered out, so an empty or NULL UserName
        /// group shows up as an empty-string entry.
        /// </summary>
        public List<string> GetUserList()
        {

            List<string> retVal = new List<string>();
            DataTable dtUniqueValues = new DataTable();
            tblApprovalLogTableAdapter tblLogTableAdapter = new tblApprovalLogTableAdapter();
            string cmd = "SELECT UserName FROM tblApprovalLog GROUP BY UserName ORDER BY UserName";
            SqlDataAdapter daCategory = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                retVal.Add(drCategoryUnique[0].ToString());
            }
            return retVal;
        }


        /// <summary>
        /// Reads the general tblLog table with an explicit column list. The WHERE-fragment and
        /// parameter rules match GetApprovalLogByFilterCriteria, and rows come newest first by
        /// LogId.
        /// </summary>
        public tblLogDataTable GetByFilterCriteria(string filterCriteria, params SqlParameter[] parameters)
        {
            tblLogDataTable logDataTable = new tblLogDataTable();
            tblLogTableAdapter tblLogTableAdapter = new tblLogTableAdapter();
            string cmd = "SELECT LogId, ProcessId, LogTime, LogLevel, MachineName, SessionId, UserId, LogCallSite, Message, CallerObject "+
                " FROM tblLog where " + filterCriteria + " order by LogId desc";
            SqlDataAdapter da = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            da.SelectCommand.Parameters.AddRange(parameters);
            da.Fill(logDataTable);
            return (logDataTable);
        }

        public tblLogRow GetByLogId(int logId)
        {
            // Expects at least one row for the id; with none, indexing row 0 throws instead of
            // returning null.
            tblLogDataTable logDataTable = new tblLogTableAdapter().GeByLogId(logId);
            return logDataTable[0];
        }

        public void LogClarificationRequest(
            UserProfile.tblUserRow userDetails, 
            string requestedToSAPName,
            string requestToEmailAddress,
            string workflowType, 
            string workItemId, 
            string workitemDesc, 
            string documentId, string message)
        {
            // Writes one tblClarificationLog row stamped with local time; the requester's SAP user
            // name and display name come from the user profile row.
            tblClarificationLogTableAdapter tblLogTableAdapter = new tblClarificationLogTableAdapter();
            
            tblLogTableAdapter.Insert(
                DateTime.Now,
                userDetails.SAPUserName,
                userDetails.FirstName + " " + userDetails.LastName,
                requestedToSAPName,
                requestToEmailAddress,
                workflowType,
                workItemId,
                workitemDesc,
                documentId,
                message);
        }
        /// <summary>
        /// Same WHERE-fragment rules as the other filter queries, newest first by
        /// ClarificationLogId.
        /// </summary>
        public tblClarificationLogDataTable GetClarificationLogByFilterCriteria(string filterCriteria, params SqlParameter[] parameters)
        {
            tblClarificationLogDataTable logDataTable = new tblClarificationLogDataTable();
            tblClarificationLogTableAdapter tblLogTableAdapter = new tblClarificationLogTableAdapter();
            string cmd = "SELECT *  FROM tblClarificationLog where " + filterCriteria + " order by ClarificationLogId desc";
            SqlDataAdapter da = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            da.SelectCommand.Parameters.AddRange(parameters);
            da.Fill(logDataTable);
            return (logDataTable);
        }

        /// <summary>
        /// Distinct DocumentType values in database order, with empty and NULL groups dropped by
        /// the check below.
        /// </summary>
        public List<string> GetAllDocTypes()
        {

            List<string> retVal = new List<string>();
            DataTable dtUniqueValues = new DataTable();
            tblClarificationLogTableAdapter tblLogTableAdapter = new tblClarificationLogTableAdapter();
            string cmd = "SELECT DocumentType FROM tblClarificationLog GROUP BY DocumentType ORDER BY DocumentType";
            SqlDataAdapter daCategory = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                if (!String.IsNullOrEmpty(drCategoryUnique[0].ToString()))
                    retVal.Add(drCategoryUnique[0].ToString());
            }
            return retVal;
        }
        /// <summary>
        /// Merges everyone who sent a clarification request with everyone who received one,
        /// skipping empty names.
        /// </summary>
        public List<string> GetClarificationUsers()
        {

            List<string> retVal = new List<string>();
            DataTable dtUniqueValues = new DataTable();
            tblClarificationLogTableAdapter tblLogTableAdapter = new tblClarificationLogTableAdapter();
            string cmd = "SELECT RequestBySAPName FROM tblClarificationLog GROUP BY RequestBySAPName ORDER BY RequestBySAPName";
            SqlDataAdapter daCategory = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                if (!String.IsNullOrEmpty(drCategoryUnique[0].ToString()))
                    retVal.Add(drCategoryUnique[0].ToString());
            }
            // The second query gets a new DataTable and adapter, so its rows do not mix with the
            // requester rows already read.
            cmd = "SELECT RequestToSAPName FROM tblClarificationLog GROUP BY RequestToSAPName ORDER BY RequestToSAPName";
            dtUniqueValues = new DataTable();
            daCategory = new SqlDataAdapter(cmd, tblLogTableAdapter.Connection);
            daCategory.Fill(dtUniqueValues);
            foreach (DataRow drCategoryUnique in dtUniqueValues.Rows)
            {
                if (!String.IsNullOrEmpty(drCategoryUnique[0].ToString()))
                {
                    // Contains removes names already added, but the result is not one sorted list:
                    // requesters [b, d] and recipients [a, b] give [b, d, a].
                    if (!retVal.Contains(drCategoryUnique[0].ToString()))
                        retVal.Add(drCategoryUnique[0].ToString());
                }
            }


            return retVal;
        }
        
    }
}
