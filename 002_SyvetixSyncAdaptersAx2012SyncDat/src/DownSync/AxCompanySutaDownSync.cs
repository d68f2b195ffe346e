/*
 * Pushes SUTA rate and wage base changes into AX. The target is the payroll tax code detail row
 * whose ACCOUNTNUMBER matches the state SUTA ID and whose validity window covers today. When no
 * row matches, nothing is written and no error entry is added. Failures are recorded in Errors
 * without logging.
 */
#region Using Directives

using System;
using log4net;
using Syvetix.Sync.DownSync;

#endregion

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxCompanySutaDownSync : AxDownSyncClassBase<CompanySUTAChange>
    {
        private static string EscapeAxString(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public override void Deliver()
        {
            foreach (var c in Changes)
            {
                try
                {
                    using (var taxCodeDetail = AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODEDETAIL"))
                    {
                        // The SUTA ID goes into a quoted literal, hence the escaping. A null ID
                        // formats as an empty literal.
                        AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.ACCOUNTNUMBER == '{0}' && %1.VALIDFROM <= today() && %1.VALIDTO >= today()", EscapeAxString(c.StateSutaID)));

                        if (AxRecord.Found)
                        {
                            AxApta.TTSBegin();
                            try
                            {
                                // Missing values are written as zero, so a null rate sets the
                                // stored rate to 0 rather than leaving it as it was.
                                AxRecord.set_Field("RATE", c.SutaTaxRate ?? decimal.Zero);
                                AxRecord.set_Field("WAGEBASE", c.SutaWageBase ?? decimal.Zero);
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
                catch (Exception e)
                {
                    Errors.Add(new DownSyncError { ChangeID = c.ChangeID, Error = e });
                }
            }
        }
    }
}
