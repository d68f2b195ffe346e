/*
 * Shared base for the tax-code down-syncs that caches every PAYROLLTAXCODE row the first time
 * TaxCodes is read and adds to that cache as codes are inserted. GetOrUpdateTaxCode looks a code
 * up in the cache and then returns it, inserts it or updates its description in the ERP. The cache
 * is never reloaded, so rows changed in the ERP after the first load are not seen.
 */
using Syvetix.Sync.DownSync;
using System.Collections.Generic;
using System.Linq;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxTaxCodeBase<T> : AxEmployeeDownSyncBase<T> where T : DownSyncChange
    {
        private List<AxTaxCode> _TaxCodes = null;
        /// <summary>
        /// The first read reassigns and disposes the shared AxRecord, so it must happen outside any
        /// block that is still using AxRecord.
        /// </summary>
        protected List<AxTaxCode> TaxCodes
        {
            get
            {
                if (_TaxCodes == null)
                {
                    _TaxCodes = new List<AxTaxCode>();
                    AxTaxCode taxCode;

                    using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODE"))
                    {
                        AxRecord.ExecuteStmt("SELECT * FROM %1");

                        while (AxRecord.Found)
                        {
                            taxCode = AxRecord.MapToObject<AxTaxCode>();
                            _TaxCodes.Add(taxCode);
                            AxRecord.Next();
                        }
                    }
                }

                // Later reads return the same list, including entries added by inserts.
                return _TaxCodes;
            }
        }

        internal class AxTaxCode
        {
            internal string CODE { get; set; }
            internal long RECID { get; set; }
        }

        /// <summary>
        /// The lookup is exact and case-sensitive, and duplicate codes in the cache throw; for a
        /// cached "PHL" with no description, the code is returned without any ERP call.
        /// </summary>
        protected AxTaxCode GetOrUpdateTaxCode(string code, string description = null)
        {
            AxTaxCode taxCode = TaxCodes.SingleOrDefault(t => t.CODE == code);

            if (description == null && taxCode != null)
            {
                return taxCode;
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLTAXCODE"))
            {
                if (taxCode == null)
                {
                    AxRecord.set_Field("CODE", code);

                    if (description != null)
                    {
                        AxRecord.set_Field("DESCRIPTION", description);
                    }

                    AxRecord.Insert();
                    // If RECID cannot be read as a long after the insert, the cached entry gets
                    // RECID 0.
                    taxCode = new AxTaxCode { CODE = code, RECID = (AxRecord.get_Field("RECID") as long?) ?? 0 };
                    TaxCodes.Add(taxCode);
                }
                else
                {
                    // If the row is not found, nothing is written and the cached entry is still
                    // returned.
                    AxRecord.ExecuteStmt("select forupdate * from %1 where %1.RECID == " + taxCode.RECID);

                    if (AxRecord.Found)
                    {
                        AxApta.TTSBegin();
                        try
                        {

                            if (description != null)
                            {
                                AxRecord.set_Field("DESCRIPTION", description);
                            }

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

                return taxCode;
            }
        }
    }
}
