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
                    using (var taxCodeDetail = AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODEDETAIL"))
                    {
                        AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.PAYROLLTAXCODE == {0} and GETDATE() between %1.VALIDFROM and %1.VALIDTO", stateTaxCode.RECID));

                        if (AxRecord.Found)
                        {
                            AxApta.TTSBegin();
                            AxRecord.set_Field("ACCOUNTNUMBER", c.StateW2ID);
                            AxRecord.Update();
                            AxApta.TTSCommit();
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
