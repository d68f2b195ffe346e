/*
 * Splits a company setting of the form Partition~CompanyID and turns the AX partition number into
 * a locally mapped partition ID by querying mapping tables. The company and the mapped partition
 * are then handed out as SQL parameters. The connection passed to the constructor must already be
 * open, because the lookups run on it right away and it is not opened or closed here.
 */
using System.Data.SqlClient;
using System;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter
{
    public class AxCompanyInfo
    {
        public string CompanyID { get; set; }
        public int Partition { get; set; }
        public long AxPartition { get; set; }

        public AxCompanyInfo(string sourceCompanyID, SqlConnection con)
        {
            // Example: "12~ABC" gives AxPartition 12 and CompanyID "ABC". Any text without exactly
            // one tilde, such as "ABC" or "1~A~B", falls to the exception at the end.
            string[] split = sourceCompanyID.Split('~');

            if (split.Length == 2)
            {
                // A non-numeric partition part throws here, before any query runs, and is not
                // wrapped in the database error message.
                this.AxPartition = Convert.ToInt64(split[0].Trim());

                try
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT ID from GO_AxIDMappings WHERE IDType = 'Partition' and AXID = @partition", con))
                    {
                        cmd.Parameters.AddWithValue("@partition", this.AxPartition);

                        // ExecuteScalar returns null when no row matches, and Convert.ToInt32
                        // turns null into 0. The zero check therefore treats a missing mapping as
                        // a failure and moves on to the second table.
                        this.Partition = Convert.ToInt32(cmd.ExecuteScalar());
                        if (this.Partition == 0)
                        {
                            throw new Exception();
                        }
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand("SELECT ID from GO_AxIDMappings_Partition WHERE AXID = @partition", con))
                        {
                            cmd.Parameters.AddWithValue("@partition", this.AxPartition);

                            // A direct cast is used here, so a missing row (null) or a non-int
                            // column throws. That error is wrapped below with the source partition
                            // in the message.
                            this.Partition = (int)cmd.ExecuteScalar();
                        }
                    }
                    catch (Exception ex1)
                    {
                        throw new Exception($"Error grabbing mapped partition from database. Source PartitionID: {this.AxPartition}", ex1);
                    }
                }

                this.CompanyID = split[1].Trim();
            }
            else
            {
                throw new Exception("Invalid DYNAX Company Setup. Must have ID in the form of: Partition~CompanyID");
            }
        }


        /// <summary>
        /// Each read builds a new SqlParameter, so the same instance is never added to two
        /// commands' parameter collections.
        /// </summary>
        public SqlParameter CompanyIDSqlParameter
        {
            get { return new SqlParameter("@companyID", this.CompanyID); }
        }

        public SqlParameter PartitionSqlParameter
        {
            get { return new SqlParameter("@partition", this.Partition); }
        }

        public SqlParameter[] ToSqlParameterArray()
        {
            return new SqlParameter[] { this.CompanyIDSqlParameter, this.PartitionSqlParameter };
        }
    }
}
