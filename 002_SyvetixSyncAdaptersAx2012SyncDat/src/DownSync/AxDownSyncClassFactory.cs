/*
 * Maps a change-table name to the AX down-sync handler that applies that table's changes, building
 * a new handler instance on every call.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxDownSyncClassFactory : IDownSyncClassFactory
    {
        /// <summary>
        /// Names must match exactly, because a string switch compares ordinally and
        /// case-sensitively; each call returns a fresh object, so handlers share no state between
        /// tables.
        /// </summary>
        public IDownSyncClass Resolve(string changeTable)
        {
            switch (changeTable)
            {
                case "SYNC_BenefitChanges":
                    return new AxBenefitDownSync();
                case "SYNC_EmployeeBenefitElectionDependentChanges":
                    return new AxBenefitDependentDownSync();
                case "SYNC_EmployeeBenefitElectionPaycodesChanges":
                    return new AxBenefitElectionPayCodeDownSync();
                case "SYNC_EmployeeBenefitElectionChanges":
                    return new AxBenefitEmployeeElectionDownSync();
                case "SYNC_EmployeeLocalTaxCodeChanges":
                    return new AxEmployeeLocalTaxCodeDownSync();
                case "SYNC_LocalTaxCodeChanges":
                    return new AxLocalTaxCodeDownSync();
                case "SYNC_EmployeeContactChanges":
                    return new AxEmployeeContactDownSync();
                case "SYNC_EmployeeDependentChanges":
                    return new AxEmployeeDependentDownSync();
                case "SYNC_EmployeeAddressChanges":
                    return new AxEmployeeAddressDownSync();
                case "SYNC_EmployeeChanges":
                    return new AxEmployeeDownSync();
                case "SYNC_CompanyLocationChanges":
                    return new AxCompanyLocationDownSync();
                case "SYNC_EmployeeDirectDepositChanges":
                    return new AxEmployeeDirectDepositDownSync();
                case "SYNC_CompanyStateW2Changes":
                    return new AxCompanyStateW2DownSync();
                case "SYNC_CompanySUTAChanges":
                    return new AxCompanySutaDownSync();
                case "SYNC_WorkLocationChanges":
                    return new AxWorkLocationDownSync();
                // Any other name, null included, throws a plain System.Exception instead of
                // returning null, so a new change table needs its own case here before it can be
                // synced.
                default:
                    throw new System.Exception("This change type has not yet been implemented");
            }
        }
    }
}
