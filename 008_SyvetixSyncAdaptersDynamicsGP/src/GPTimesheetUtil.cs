/*
 * Finds or creates a payroll batch in the GP database to hold approved timesheet entries.
 * CreateEmployeePayBatch tries a base name and then up to nine numbered variants. For each name,
 * IsBatchCreatedAndUsable reports whether a matching UPR10301 row exists and whether it qualifies.
 * The first usable batch is reused, names held by unusable batches are skipped, and a free name is
 * created through the GO_CreateExpenseBatch stored procedure and then checked again. All queries
 * run on the caller's open connection.
 */
using System;
using Syvetix.Sync.DownSync;
using System.Data.SqlClient;
using Syvetix.Sync.Adapters;
using static Syvetix.SqlUtils2;
using System.Data;
using System.Reflection;


namespace Syvetix.Sync.Adapters.DynamicsGP
{
    public static class GPTimesheetUtil
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns the first usable name, or null when all ten candidate names exist but none is
        /// usable. It throws if a newly created batch fails the check.
        /// </summary>
        private static string CreateEmployeePayBatch(string theirCompanyID, string suggestedBatchName, SqlConnection con, bool isBinaryStream = false)
        {
            // if everything goes well, this should be non-null at the end of this method
            string batchName = null;
            if (string.IsNullOrEmpty(suggestedBatchName)) {
                suggestedBatchName = "GS_BATCH";
            }

            // a batchname can be 14 characters maximum
            string trimmedSuggestedBatchName = suggestedBatchName;
            // Only the base name is trimmed to 14 characters; e.g. "TIMESHEETAPPROVALS" becomes
            // "TIMESHEETAPPRO".
            if (trimmedSuggestedBatchName.Length > 14) {
                trimmedSuggestedBatchName = trimmedSuggestedBatchName.Substring(0, 14);
            }

            string trialBatchName = trimmedSuggestedBatchName;
            // Attempt 0 uses the base name, and attempts 1 to 9 append the digit, e.g. "GS_BATCH",
            // "GS_BATCH1" up to "GS_BATCH9". A name that exists but is unusable falls through to
            // the next attempt.
            for (int i = 0; i < 10; i++) {
                if (i > 0) {
                    trialBatchName = string.Format("{0}{1}", trimmedSuggestedBatchName, i);
                }

                // check and see if the batch name already exists, and if it does whether the batch is usable by the 'Syvetix adapter'
                bool doesBatchNameExist;
                if (IsBatchCreatedAndUsable(con, trialBatchName, out doesBatchNameExist)) {
                    // if the batch exists and is usable, we can break out of this loop now and return the trial batch name up a couple lines. 
                    batchName = trialBatchName;
                    break;
                } else if (!doesBatchNameExist) {
                    // if the batch doesn't exist, we need to try to create it and then we can break out of this loop and return the new trial batch name up a couple lines.
                    using (SqlCommand createBatchCmd = new SqlCommand(@"[dbo].[GO_CreateExpenseBatch]", con)) {
                        createBatchCmd.CommandType = System.Data.CommandType.StoredProcedure;
                        createBatchCmd.Parameters.AddWithValue("@batchName", trialBatchName);
                        createBatchCmd.Parameters.AddWithValue("@batchDesc", "Timesheet entries approved via SyvetixOnline.com");

                        // @FacilityID is passed, carrying theirCompanyID, only when isBinaryStream
                        // is set; otherwise the procedure gets just the name and description.
                        if (isBinaryStream) {
                            createBatchCmd.Parameters.AddWithValue("@FacilityID", theirCompanyID);
                        }

                        createBatchCmd.ExecuteNonQuery();
                    }

                    // The batch is checked again after creation, and an unusable result aborts
                    // with an exception instead of trying the next name.
                    if (IsBatchCreatedAndUsable(con, trialBatchName, out doesBatchNameExist)) {
                        // if we successfully created and verified the batch is legit, we can break out of this loop now and return the trial batch name up a couple lines. 
                        batchName = trialBatchName;
                        break;
                    } else {
                        throw new Exception("I tried to create a batch to put time entries into, but it wasn't OK afterwards. Aborting the batch.");
                    }

                }
            }

            return batchName;
        }

        /// <summary>
        /// This function expects the 'UPR10301' table to check the batch structure to see if it meets the requirements for being used by this adapter.
        /// </summary>
        /// <param name="con">a connection object to use for querying the database.</param>
        /// <param name="desiredBatchName">the name of the batch in question</param>
        /// <param name="doesBatchNameExist">out param used to tell whether the batchname exists in the batch structure</param>
        private static bool IsBatchCreatedAndUsable(SqlConnection con, string desiredBatchName, out bool doesBatchNameExist)
        {
            doesBatchNameExist = false;
            bool isBatchDeprecated = false;
            using (SqlCommand commandDoesExist = new SqlCommand(@"IF EXISTS (SELECT * FROM UPR10301 (NOLOCK) WHERE BACHNUMB = @batchName AND UPRBCHOR = 1) SELECT CAST(1 as bit) ELSE SELECT CAST(0 as bit)", con)) {
                commandDoesExist.Parameters.AddWithValue("@batchName", desiredBatchName);
                doesBatchNameExist = (bool)commandDoesExist.ExecuteScalar();
            }

            if (doesBatchNameExist) {
                using (SqlCommand commandIsDeprecated = new SqlCommand(@"IF EXISTS (SELECT * FROM UPR10301 (NOLOCK) WHERE BACHNUMB = @batchName AND UPRBCHOR = 1 AND UPRBCHMK = 0) SELECT CAST(1 as bit) ELSE SELECT CAST(0 as bit)", con)) {
                    commandIsDeprecated.Parameters.AddWithValue("@batchName", desiredBatchName);
                    isBatchDeprecated = (bool)commandIsDeprecated.ExecuteScalar();
                }
            }

            return doesBatchNameExist && isBatchDeprecated;
        }



    }

}
