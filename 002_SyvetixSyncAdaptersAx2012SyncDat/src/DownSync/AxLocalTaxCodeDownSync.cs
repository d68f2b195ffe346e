/*
 * Writes local tax code definitions to the ERP. For each change it creates or updates the
 * PAYROLLTAXCODE row with its description, writes the description again through
 * AddOrUpdateTaxCode, and then sets the rate on the detail row that is valid today. Each update
 * runs inside a TTS transaction that is aborted on failure and rethrown to the Deliver loop, which
 * records the change as failed.
 */
using System;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxLocalTaxCodeDownSync : AxTaxCodeBase<LocalTaxCodeChange>
    {
        public override void Deliver()
        {
            foreach (LocalTaxCodeChange change in Changes)
            {
                try
                {
                    // The description is passed, so an existing code also has its description
                    // updated here, and the returned code is never null.
                    AxTaxCode taxCode = GetOrUpdateTaxCode(change.Code, change.Description);
                    AddOrUpdateTaxCode(taxCode, change);
                    AddOrUpdateTaxCodeDetail(taxCode, change);
                }
                catch (Exception ex)
                {
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                }
            }
        }

        /// <summary>
        /// For a known code, it reselects the row by RECID and overwrites DESCRIPTION; if the row
        /// no longer exists, nothing is written.
        /// </summary>
        private void AddOrUpdateTaxCode(AxTaxCode taxCode, LocalTaxCodeChange change)
        {
            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODE"))
            {
                if (taxCode == null)
                {
                    AxRecord.set_Field("CODE", change.Code);
                    AxRecord.set_Field("DESCRIPTION", change.Description);
                    AxRecord.Insert();
                    taxCode = new AxTaxCode { CODE = change.Code, RECID = (AxRecord.get_Field("RECID") as long?) ?? 0 };
                    TaxCodes.Add(taxCode);
                }
                else
                {
                    // RECID is a long, so it is concatenated into the statement without quotes.
                    AxRecord.ExecuteStmt("select forupdate * from %1 where %1.RECID == " + taxCode.RECID);

                    if (AxRecord.Found)
                    {
                        AxApta.TTSBegin();
                        try
                        {
                            AxRecord.set_Field("DESCRIPTION", change.Description);
                            AxRecord.Update();
                            AxApta.TTSCommit();
                        }
                        catch
                        {
                            AxApta.TTSAbort();
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the rate on the detail row whose VALIDFROM..VALIDTO range includes today, both
        /// ends inclusive; if there is none, it inserts a new row starting today.
        /// </summary>
        private void AddOrUpdateTaxCodeDetail(AxTaxCode taxCode, LocalTaxCodeChange change)
        {
            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODEDETAIL"))
            {
                AxRecord.ExecuteStmt(string.Format(
                    "select forupdate * from %1 where %1.PAYROLLTAXCODE == {0} && %1.VALIDFROM <= today() && %1.VALIDTO >= today()", taxCode.RECID));

                // Only the first matching row gets the new rate, so a change from 0.01 to 0.015
                // overwrites the current period and does not start a new one.
                if (AxRecord.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        AxRecord.set_Field("RATE", change.LocalTaxRate);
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
                    // VALIDTO is not set on the new row.
                    AxRecord.set_Field("PAYROLLTAXCODE", taxCode.RECID);
                    AxRecord.set_Field("VALIDFROM", DateTime.Today);
                    AxRecord.set_Field("RATE", change.LocalTaxRate);
                    AxRecord.Insert();
                }
            }
        }
    }
}
