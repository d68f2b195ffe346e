/*
 * Pushes employee benefit dependent changes down into AX 2012. For each change it resolves the
 * employee, the benefit, the dependent's party and the party relationship between employee and
 * dependent, then updates or inserts the covered-dependent row linking that relationship to the
 * worker's enrolled benefit. Deliver first fills the base class's company benefit lists and
 * employee election details, which the lookups below read. A failure on one change is recorded in
 * Errors under its ChangeID, and the loop moves on to the next change.
 */
using Syvetix.Sync.DownSync;
using System;
using System.Collections.Generic;
using System.Linq;
using static Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync.AxBenefitsDownSyncBase<
    Syvetix.Sync.DownSync.EmployeeBenefitElectionDependentChange>;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxBenefitDependentDownSync : AxBenefitsDownSyncBase<EmployeeBenefitElectionDependentChange>
    {

        public override void Deliver()
        {
            FillCompanyBenefitsLists();
            FillEmployeeElectionDetails();

            foreach (EmployeeBenefitElectionDependentChange change in Changes)
            {
                try
                {
                    AxEmployee employee = AxEmployees.SingleOrDefault(e => e.RECID == WorkerMap[change.EmployeeID].WorkerNumber);
                    // SingleOrDefault returns null when no benefit matches the HR option code and
                    // throws when more than one matches; either way the change ends up in Errors.
                    AxBenefit benefit = Benefits.SingleOrDefault(b => b.GetHROptionCode().Equals(change.HrOptionCode));

                    if (benefit == null)
                        throw new DownSyncException("Attempted to downsync benefit dependent with benefit that does not exist in AX");

                    AXIDMapping dependentMapping = GetDependentMapping(AXIDMappings, change.SequenceID);
                    long dependent = dependentMapping.AXID;
                    long dependentRelationship = 0;
                    // Single requires exactly one election for this benefit; its enrolled-benefit
                    // id is the key the covered-dependent row points at.
                    long employeeElection = employee.AxEmployeeElections.Single(e => e.BENEFIT == benefit.RECID).AxEmployeeElectionDetail.WORKERENROLLEDBENEFIT;

                    long employeeRecordID = WorkerMap[change.EmployeeID].PersonNumber;

                    // find dependent<->employee relationship in AX
                    using (AxRecord = AxApta.CreateAxaptaRecord("DIRPARTYRELATIONSHIP"))
                    {
                        // Reads relationships where the dependent's party is the child and the
                        // employee's person number is the parent, keeping the first nonzero RECID.
                        AxRecord.ExecuteStmt($"SELECT * FROM %1 where %1.CHILDPARTY == {dependent} && %1.ParentParty == {employeeRecordID}");
                        while (AxRecord.Found)
                        {
                            dependentRelationship = (AxRecord.get_Field("RECID") as long?) ?? 0;
                            if (dependentRelationship != 0)
                                break;

                            AxRecord.Next();
                        };
                    }

                    if (dependentRelationship == 0)
                        throw new DownSyncException("Unable to find an existing relationship for benefit dependent");

                    // find dependent<->employee-benefit link in AX
                    using (AxRecord = AxApta.CreateAxaptaRecord("HCMCOVEREDDEPENDENTRELATIONSHIP"))
                    {
                        // The row is selected forupdate so the found branch can update it in
                        // place; if nothing is found, the same buffer is filled and inserted
                        // instead.
                        AxRecord.ExecuteStmt($"select forupdate * from %1 where %1.WORKERENROLLEDBENEFIT == {employeeElection} && %1.PARTYRELATIONSHIP == {dependentRelationship}");

                        if (AxRecord.Found)
                        {
                            // The update runs in its own transaction, which is aborted on any
                            // failure; the rethrow lets the outer catch record the error.
                            AxApta.TTSBegin();
                            try
                            {
                                AxRecord.Call("ValidTimeStateUpdateMode", 1);
                                AxRecord.set_Field("VALIDTO", GetValidToDate(change.Active, change.EndDate));
                                AxRecord.set_Field("VALIDFROM", change.StartDate);
                                AxRecord.Update();
                                AxApta.TTSCommit();
                            }
                            catch
                            {
                                AxApta.TTSAbort();
                                throw;
                            }
                        }
                        else // create new HCMCOVEREDDEPENDENTRELATIONSHIP
                        {
                            AxRecord.set_Field("WORKERENROLLEDBENEFIT", employeeElection);
                            AxRecord.set_Field("PARTYRELATIONSHIP", dependentRelationship);
                            AxRecord.set_Field("VALIDTO", GetValidToDate(change.Active, change.EndDate));
                            AxRecord.set_Field("VALIDFROM", change.StartDate);
                            AxRecord.Insert();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catching here keeps one bad change from stopping delivery of the others.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                }
            }
        }

        /// <summary>
        /// Active with no end date gives AxDateMax, active with an end date gives that date, and
        /// inactive gives the current UTC time.
        /// </summary>
        protected DateTime GetValidToDate(bool isActive, DateTime? validTo)
            => isActive ? validTo ?? AxDateMax : DateTime.UtcNow;

        /// <summary>
        /// Returns the first mapping whose GOID equals the sequence id and whose IDType is PARTIES
        /// in any letter case, and throws if there is none.
        /// </summary>
        protected AXIDMapping GetDependentMapping(IEnumerable<AXIDMapping> mappings, int sequenceId)
        {
            if (mappings.Any(m => m.GOID.Equals(sequenceId) && m.IDType.Equals("PARTIES", StringComparison.OrdinalIgnoreCase)))
                return mappings.FirstOrDefault(m => m.GOID.Equals(sequenceId) && m.IDType.Equals("PARTIES", StringComparison.OrdinalIgnoreCase));

            throw new DownSyncException("Attempted to sync down benefit dependent that does not exist as a party in AX.");
        }
    }

}
