/*
 * Replaces one employee's direct-deposit rows in GO_DD00200 with the incoming changes, and records
 * in GO_DD00100 which row gets the remaining pay. DownSyncDirectDepositChangesForEmployee reads
 * the employee's stored rows. It deletes each one, together with its GO_EmployeeDDAInfo_CheckSums
 * row, and writes it back as inactive. It then appends the changes after the highest stored
 * INDEX1. DirectDepositInfo carries one row's column values, built from a stored row, a change
 * record or another reader, and its methods do the row and remainder-row SQL. The caller's
 * connection must already be open for the first query; the instance methods also open it if it is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Syvetix.Sync.DownSync;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;


namespace Syvetix.Sync.Adapters.DynamicsGP
{
    public static class GPDirectDepositUtil
    {
        // Get it using the MethodBase object
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The employee ID comes only from the first change, so the stored-row query and the
        /// remainder row cover that one employee; the list is expected to hold changes for a single
        /// employee. The method always returns an empty list, so failures reach the caller only as
        /// thrown exceptions.
        /// </summary>
        public static List<DownSyncError> DownSyncDirectDepositChangesForEmployee(List<EmployeeDirectDepositChange> changes, SqlConnection con)
        {
            string nativeEmployeeId = changes.FirstOrDefault()?.EmployeeID;
            SqlCommand cmd = new SqlCommand("SELECT * FROM GO_DD00200 where EMPLOYID = @EMPID", con);
            cmd.Parameters.AddWithValue("@EMPID", nativeEmployeeId);

            // initialize line number, in case line contains no data
            int IndexCounter = 0;
            // If no change is flagged IsRemainder, the remainder row points at INDEX1 1 and is
            // marked active.
            int remainderIndex = 1;
            int remainderInactive = 0;

            // are there items in the employee table? (delete old items)
            using (SqlSyncDataReader syncstream = new SqlSyncDataReader((Syvetix.SqlUtils2.GSSqlDataReader2)cmd.ExecuteReader(), null))
            {
                // Each stored row is deleted and written back under the same INDEX1. The reading
                // constructor sets INACTIVE to 1, so every existing account ends up inactive, and
                // InsertInfoIntoGP then writes its DDPRECNT as 0.
                while (syncstream.Read())
                {
                    DirectDepositInfo dd = new DirectDepositInfo(syncstream);
                    dd.DeleteInfoFromGP(con);
                    dd.InsertInfoIntoGP(con);
                    // IndexCounter ends as the highest stored INDEX1, or 0 when the employee has
                    // no rows, so new rows never reuse a stored index.
                    if (dd.INDEX1 > IndexCounter)
                    {
                        IndexCounter = dd.INDEX1;
                    }
                }
            }

            // Increment line number for next insert
            IndexCounter++;

            // iterate through changes to insert
            foreach (EmployeeDirectDepositChange change in changes.OrderBy(c => c.LineNumber))
            {
                // Changes are numbered in LineNumber order from one past the highest stored index;
                // e.g. stored rows 1, 2 and 3 give the changes 4, 5 and so on. A change's own
                // LineNumber only sets the order.
                DirectDepositInfo dd = new DirectDepositInfo(change, IndexCounter);
                dd.InsertInfoIntoGP(con);
                // If several changes are flagged IsRemainder, the last one in LineNumber order
                // wins, and its INACTIVE is carried to the remainder row.
                if (dd.IsRemainder)
                {
                    remainderIndex = dd.INDEX1;
                    remainderInactive = dd.INACTIVE;
                }
                IndexCounter++;
            }

            // GO_DD00100 keeps the remainder pointer per employee. An existing row is updated in
            // place and copies the remainder change's INACTIVE; otherwise a new row is inserted,
            // always with INACTIVE 0.
            if (DirectDepositInfo.HasRemainderRows(nativeEmployeeId, con))
            {
                DirectDepositInfo.UpdateRemainderRow(nativeEmployeeId, remainderIndex, remainderInactive, con);
            }
            else
            {
                DirectDepositInfo.InsertRemainderRowIntoGP(nativeEmployeeId, remainderIndex, con);
            }

            return new List<DownSyncError>();
        }

        /// <summary>
        /// Holds one GO_DD00200 row. The public fields match the table's columns one to one, except
        /// IsRemainder, which comes from the change and is never written to that table.
        /// </summary>
        public class DirectDepositInfo
        {
            // Dynamics GP table holding values
            public string EMPLOYID;
            public int INDEX1;
            public int INACTIVE;
            public int DEDNMTHD;
            public string DEDUCTON;
            public int DDPRE;
            public int DDPRECNT;
            public int DDPCT;
            public decimal DDAMTDLR;
            public string DDACTNUM;
            public string DDTRANUM;
            public string DDTRANS;
            public bool IsRemainder;

            /// <summary>
            /// Empty strings and zeros, so an instance built this way holds no null text.
            /// </summary>
            public DirectDepositInfo()
            {
                this.EMPLOYID = "";
                this.INDEX1 = 0;
                this.INACTIVE = 0;
                this.DEDNMTHD = 0;
                this.DEDUCTON = "";
                this.DDPRE = 0;
                this.DDPRECNT = 0;
                this.DDPCT = 0;
                this.DDAMTDLR = 0.0M;
                this.DDACTNUM = "";
                this.DDTRANUM = "";
                this.DDTRANS = "";
                this.IsRemainder = false;
            }

            /// <summary>
            /// Copies a stored GO_DD00200 row but always sets INACTIVE to 1 and IsRemainder to
            /// false; this is how existing accounts are retired when they are written back.
            /// </summary>
            public DirectDepositInfo(SqlSyncDataReader gpdd)
            {
                this.EMPLOYID = gpdd.GetString("EMPLOYID");
                this.INDEX1 = gpdd.GetInt("INDEX1");
                this.INACTIVE = 1;
                this.DEDNMTHD = gpdd.GetInt("DEDNMTHD");
                this.DEDUCTON = gpdd.GetString("DEDUCTON");
                this.DDPRE = gpdd.GetInt("DDPRE");
                this.DDPRECNT = gpdd.GetInt("DDPRECNT");
                this.DDPCT = gpdd.GetInt("DDPCT");
                this.DDAMTDLR = gpdd.GetDecimal("DDAMTDLR");
                this.DDACTNUM = gpdd.GetString("DDACTNUM");
                this.DDTRANUM = gpdd.GetString("DDTRANUM");
                this.DDTRANS = gpdd.GetString("DDTRANS");
                this.IsRemainder = false;
            }

            //IF IsRemainder IS EVER ADDED HERE, IT MUST BE ADDED TO THE ONE UP ^ TOP TOO
            public DirectDepositInfo(SqlSyncDataReader godd, int linenumber)
            {
                // A failed IsPreNote read is logged and treated as not a prenote, so the row is
                // still built.
                bool isPrenote = false;
                try
                {
                    isPrenote = godd.GetBool("IsPreNote");
                }
                catch(Exception ex)
                {
                    // assume it was false, but just entering it here
                    log.Warn("Error checking if this is a prenote. Moving on", ex);
                }
                // Fields are set in order inside one try. If a column read fails, the warning is
                // logged and the fields after it keep their CLR defaults (null strings, zero
                // numbers), because this constructor does not run the parameterless one.
                try
                {
                    this.EMPLOYID = godd.GetString("EmployeeID");
                    this.INDEX1 = linenumber;
                    this.INACTIVE = (godd.GetBool("Active")) ? 0 : 1;
                    this.DEDNMTHD = 0;
                    this.DEDUCTON = "-none-";

                    // DDPRE and DDPRECNT both follow the prenote flag: 1 for a prenote, 0
                    // otherwise.
                    this.DDPRE = isPrenote ? 1 : 0;
                    this.DDPRECNT = (isPrenote) ? 1 : 0;
                    this.DDPCT = godd.GetInt("Percent");
                    this.DDAMTDLR = godd.GetDecimal("Amount");
                    this.DDACTNUM = godd.GetString("AccountNumber");
                    this.DDTRANUM = godd.GetString("RoutingNumber");
                    // AccountType is compared case-sensitively: "Checking" gives "23" for a
                    // prenote and "22" otherwise, and "Savings" gives "33" or "32". Any other
                    // value falls back to "22", whatever the prenote flag.
                    if (godd.GetString("AccountType") == "Checking")
                    {
                        this.DDTRANS = isPrenote ? "23" : "22";
                    }
                    else if (godd.GetString("AccountType") == "Savings")
                    {
                        this.DDTRANS = isPrenote ? "33" : "32";
                    }
                    else
                    {
                        this.DDTRANS = "22";
                    }
                    this.IsRemainder = godd.GetBool("IsRemainder");
                }
                catch(Exception ex)
                {
                    log.Warn("Error while trying to set direct deposit properties.",ex);
                }

            }

            /// <summary>
            /// Builds a row for a new account from a change. INDEX1 comes from the caller's
            /// counter, not from the change, and a null IsPreNote counts as false.
            /// </summary>
            public DirectDepositInfo(EmployeeDirectDepositChange change, int linenumber)
            {
                bool isPrenote = change.IsPreNote ?? false;

                this.EMPLOYID = change.EmployeeID;
                this.INDEX1 = linenumber;
                // An active change gives INACTIVE 0; an inactive one gives 1.
                this.INACTIVE = (change.Active) ? 0 : 1;
                this.DEDNMTHD = 0;
                this.DEDUCTON = "-none-";

                this.DDPRE = isPrenote ? 1 : 0;
                this.DDPRECNT = (isPrenote) ? 1 : 0;
                this.DDPCT = change.Percent;
                this.DDAMTDLR = change.Amount;
                this.DDACTNUM = change.AccountNumber;
                this.DDTRANUM = change.RoutingNumber;
                // Same AccountType mapping as the reader constructor; an unrecognised type still
                // gets "22" even for a prenote.
                if(change.AccountType == "Checking")
                {
                    this.DDTRANS = isPrenote ? "23" : "22";
                }
                else if(change.AccountType == "Savings")
                {
                    this.DDTRANS = isPrenote ? "33" : "32";
                }
                else
                {
                    this.DDTRANS = "22";
                }
                this.IsRemainder = change.IsRemainder;
            }

            /// <summary>
            /// Removes the stored row matched by EMPLOYID and INDEX1, then the checksum row that
            /// shares its DEX_ROW_ID.
            /// </summary>
            public void DeleteInfoFromGP(SqlConnection con)
            {
                if (con.State != System.Data.ConnectionState.Open) {
                    con.Open();
                }

                SqlCommand cmdgetrow = new SqlCommand("SELECT DEX_ROW_ID FROM GO_DD00200 WHERE EMPLOYID = @EMPID AND INDEX1 = @INDEX", con);
                cmdgetrow.CommandType = System.Data.CommandType.Text;
                cmdgetrow.Parameters.AddWithValue("@EMPID", this.EMPLOYID);
                cmdgetrow.Parameters.AddWithValue("@INDEX", this.INDEX1);
                // The row ID must be read before the delete, since the checksum row is found only
                // through it. If no row matches, ExecuteScalar returns null and the cast to int
                // throws.
                int deletedrowid = (int)cmdgetrow.ExecuteScalar();

                cmdgetrow.CommandText = "DELETE FROM GO_DD00200 WHERE EMPLOYID = @EMPID AND INDEX1 = @INDEX";
                cmdgetrow.ExecuteNonQuery();

                cmdgetrow.CommandText = "DELETE FROM GO_EmployeeDDAInfo_CheckSums WHERE DEX_ROW_ID = @DEX";
                // Parameters are cleared because the checksum delete uses only @DEX; one command
                // object is reused for all three statements.
                cmdgetrow.Parameters.Clear();
                cmdgetrow.Parameters.AddWithValue("@DEX", deletedrowid);
                cmdgetrow.ExecuteNonQuery();

            }

            /// <summary>
            /// Writes this instance as a new GO_DD00200 row without checking for an existing row at
            /// the same INDEX1, which is why stored rows are deleted before they are reinserted.
            /// </summary>
            public void InsertInfoIntoGP(SqlConnection con)
            {
                if (con.State != System.Data.ConnectionState.Open) {
                    con.Open();
                }
                using (SqlCommand cmdinsert = new SqlCommand(@"INSERT INTO [dbo].[GO_DD00200] ([EMPLOYID],[INDEX1],[INACTIVE],[DEDNMTHD],[DEDUCTON],[DDPRE],[DDPRECNT],[DDPCT],[DDAMTDLR],[DDACTNUM],[DDTRANUM],[DDTRANS])
                            VALUES (@EMPLOYID,@INDEX1,@INACTIVE,@DEDNMTHD,@DEDUCTON,@DDPRE,@DDPRECNT,@DDPCT,@DDAMTDLR,@DDACTNUM,@DDTRANUM,@DDTRANS)", con))
                {
                    cmdinsert.Parameters.AddWithValue("@EMPLOYID", this.EMPLOYID);
                    cmdinsert.Parameters.AddWithValue("@INDEX1", this.INDEX1);
                    cmdinsert.Parameters.AddWithValue("@INACTIVE", this.INACTIVE);
                    cmdinsert.Parameters.AddWithValue("@DEDNMTHD", this.DEDNMTHD);
                    cmdinsert.Parameters.AddWithValue("@DEDUCTON", this.DEDUCTON);
                    cmdinsert.Parameters.AddWithValue("@DDPRE", this.DDPRE);
                    // An inactive row is always written with DDPRECNT 0, whatever its field holds;
                    // e.g. a retired row read with DDPRECNT 1 is stored with 0.
                    cmdinsert.Parameters.AddWithValue("@DDPRECNT", (this.INACTIVE == 1) ? 0 : this.DDPRECNT);
                    cmdinsert.Parameters.AddWithValue("@DDPCT", this.DDPCT);
                    cmdinsert.Parameters.AddWithValue("@DDAMTDLR", this.DDAMTDLR);
                    cmdinsert.Parameters.AddWithValue("@DDACTNUM", this.DDACTNUM);
                    cmdinsert.Parameters.AddWithValue("@DDTRANUM", this.DDTRANUM);
                    cmdinsert.Parameters.AddWithValue("@DDTRANS", this.DDTRANS);
                    cmdinsert.ExecuteNonQuery();
                }
            }

            /// <summary>
            /// True when GO_DD00100 already has at least one row for the employee. The scalar is
            /// tested as int before the cast, so any other result type yields false.
            /// </summary>
            public static bool HasRemainderRows(string employeeid, SqlConnection con)
            {
                using (SqlCommand cmd = new SqlCommand(@"SELECT COUNT(*) FROM GO_DD00100 WHERE EMPLOYID = @NativeID", con))
                {
                    cmd.Parameters.AddWithValue("@NativeID", employeeid);
                    object result = cmd.ExecuteScalar();
                    return result is int && (int)result > 0;
                }
            }

            public static void InsertRemainderRowIntoGP(string employeeid, int remainderIndex, SqlConnection con)
            {
                // Inserts a remainder row with INACTIVE and INDEX1 fixed at 0 and DDREMAIN holding
                // the remainder account's INDEX1. No column list is given, so the SELECT's value
                // order must follow the table's column order.
                using (SqlCommand cmd = new SqlCommand(@"INSERT INTO GO_DD00100 SELECT @EMPID AS EMPLOYID, 0 AS INACTIVE, 0 AS INDEX1, @REMAIN AS DDREMAIN", con))
                {
                    cmd.Parameters.AddWithValue("@EMPID", employeeid);
                    cmd.Parameters.AddWithValue("@REMAIN", remainderIndex);
                    cmd.ExecuteNonQuery();
                } 
            }

            public static void UpdateRemainderRow(string employeeid, int remainderIndex, int inactive, SqlConnection con)
            {
                // Updates every GO_DD00100 row of the employee, setting DDREMAIN and INACTIVE and
                // leaving INDEX1 as stored.
                using (SqlCommand cmd = new SqlCommand(@"UPDATE GO_DD00100 SET DDREMAIN = @RemainderIndex, INACTIVE = @Inactive WHERE EMPLOYID = @NativeID", con))
                {
                    cmd.Parameters.AddWithValue("@NativeID", employeeid);
                    cmd.Parameters.AddWithValue("@RemainderIndex", remainderIndex);
                    cmd.Parameters.AddWithValue("@Inactive", inactive);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

}
