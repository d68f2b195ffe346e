/*
 * Links employees to local tax codes in the ERP. For each change it finds or creates the tax code,
 * then looks for a PAYROLLWORKERTAXCODE row for that worker and code. It inserts the row when
 * there is none and re-saves it inside a transaction when there is one. Failures are only added to
 * Errors, not logged.
 */
using System;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxEmployeeLocalTaxCodeDownSync : AxTaxCodeBase<EmployeeLocalTaxCodeChange>
    {
        public override void Deliver()
        {
            foreach (EmployeeLocalTaxCodeChange change in Changes)
            {
                try
                {
                    // The worker number, not the person number, is what the link row refers to.
                    long worker = WorkerMap[change.EmployeeID].WorkerNumber;
                    // With no description, a cached code is returned as it is, and an unknown code
                    // is inserted with only its code.
                    AxTaxCode taxCode = GetOrUpdateTaxCode(change.LocalTax);

                    using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERTAXCODE"))
                    {
                        // forupdate locks the matching row so it can be updated in the transaction
                        // below.
                        AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.WORKER == {0} && %1.PAYROLLTAXCODE == {1}",
                            worker, taxCode.RECID));

                        if (AxRecord.Found)
                        {
                            AxApta.TTSBegin();
                            try
                            {
                                // The existing row is saved with no field changed.
                                AxRecord.Update();
                                AxApta.TTSCommit();
                            }
                            catch
                            {
                                AxApta.TTSAbort();
                                throw;
                            }
                        }
                        else
                        {
                            // The insert runs outside an explicit transaction; the partition comes
                            // from the company info.
                            AxRecord.set_Field("PAYROLLTAXCODE", taxCode.RECID);
                            AxRecord.set_Field("WORKER", worker);
                            AxRecord.set_Field("MODIFIEDBY", "GO");
                            AxRecord.set_Field("CREATEDBY", "GO");
                            AxRecord.set_Field("PARTITION", AxCompanyInfo.AxPartition);
                            AxRecord.Insert();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only recorded; unlike the employee down-syncs, nothing is logged here.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                }
            }
        }
    }
}
