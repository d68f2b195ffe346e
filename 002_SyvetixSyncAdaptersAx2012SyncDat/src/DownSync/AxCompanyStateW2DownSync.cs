/*
 * Writes each company's state W-2 ID into the AX payroll tax code detail for that state. It gets
 * the state's tax code through GetOrUpdateTaxCode. It then updates ACCOUNTNUMBER on the detail row
 * whose validity covers today, or inserts a new row valid from today if none matches. A failed
 * change goes to Errors without being logged, and the loop continues.
 */
using Syvetix.Sync.DownSync;
using System;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxCompanyStateW2DownSync : AxTaxCodeBase<CompanyStateW2InfoChange>
    {
        public override void Deliver()
        {
            foreach (var c in Changes)
            {
                try
                {
                    var stateTaxCode = GetOrUpdateTaxCode(c.State, null);
                    // The record is stored both in the inherited AxRecord field and in the using
                    // variable; both refer to one object, which is disposed when the block ends.
                    using (var taxCodeDetail = AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODEDETAIL"))
                    {
                        AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.PAYROLLTAXCODE == {0} && %1.VALIDFROM <= today() && %1.VALIDTO >= today()", stateTaxCode.RECID));

                        if (AxRecord.Found)
                        {
                            // The update runs inside an AX transaction. On any failure the
                            // transaction is aborted and the exception rethrown, so the outer
                            // catch records it for this change.
                            AxApta.TTSBegin();
                            try
                            {
                                AxRecord.set_Field("ACCOUNTNUMBER", c.StateW2ID);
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
                            AxRecord.set_Field("PAYROLLTAXCODE", stateTaxCode.RECID);
                            AxRecord.set_Field("VALIDFROM", DateTime.Today);
                            AxRecord.set_Field("ACCOUNTNUMBER", c.StateW2ID);
                            AxRecord.Insert();
                        }
                    }
                }
                catch (Exception e)
                {
                    Errors.Add(new DownSyncError { ChangeID = c.ChangeID, Error = e });
                }
            }
        }
    }
}
