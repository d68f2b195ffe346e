/*
 * Copies benefit-election pay code changes into the AX payroll tables for each employee group. It
 * resolves the employee's worker number first. For each change it writes the pay rate into the
 * FORMULA field of the worker's earning code row that is valid today. It then writes a rate basis,
 * derived from the change's frequency, into the earning code detail row that is valid today. A
 * failure in one change is recorded against that change alone. A failure outside the per-change
 * loop is recorded against every change in the group.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.DownSync;
namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxBenefitElectionPayCodeDownSync : AxEmployeeDownSyncBase<EmployeeBenefitElectionPayCodeChange>
    {
        public override void Deliver()
        {
            // These are reassigned for every change before use, so no value carries over between
            // changes.
            long payCode = 0;
            long workerNumber = 0;
            float payRate = 0.0F;
            int rateBasis = 0;

            foreach (EmployeeGroupedChange employeeGroupedChanges in EmployeeGroupedChanges)
            {
                try
                {
                    // If this lookup throws, the outer catch records the same exception against
                    // every change in the group.
                    workerNumber = WorkerMap[employeeGroupedChanges.EmployeeID].WorkerNumber;

                    foreach (EmployeeBenefitElectionPayCodeChange employeeBenefitElectionPayCodeChange in employeeGroupedChanges.Changes)
                    {
                        try
                        {
                            // A missing pay code becomes 0 and is still used in the queries below.
                            payCode = employeeBenefitElectionPayCodeChange.PayCode.HasValue ? employeeBenefitElectionPayCodeChange.PayCode.GetValueOrDefault() : 0;
                            payRate = employeeBenefitElectionPayCodeChange.PayRate.HasValue ? employeeBenefitElectionPayCodeChange.PayRate.GetValueOrDefault() : 0.0F;
                            // A missing frequency is passed as 0, which falls to the default case
                            // and yields rate basis 2.
                            rateBasis = GetRateBasisFromFrequency(employeeBenefitElectionPayCodeChange.Frequency.HasValue ? employeeBenefitElectionPayCodeChange.Frequency.GetValueOrDefault() : 0);

                            // AxRecord is a shared member that is reassigned here; the using block
                            // disposes it when the block ends.
                            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERPOSITIONEARNINGCODE"))
                            {
                                // Only rows whose VALIDFROM..VALIDTO range includes today match.
                                // Only the record the select positions on is updated, because
                                // nothing moves on to further rows.
                                AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.WORKER == {0} && %1.EARNINGCODE == {1} && %1.VALIDFROM <= today() && %1.VALIDTO >= today()", workerNumber, payCode));

                                // If no row is found, nothing is written and no error is recorded
                                // for this change.
                                if (AxRecord.Found)
                                {
                                    // On failure the transaction is aborted and the exception is
                                    // rethrown, so the inner catch records it against this change.
                                    AxApta.TTSBegin();
                                    try
                                    {
                                        AxRecord.set_Field("FORMULA", payRate);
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

                            // This runs only if the first table's update did not throw. A failure
                            // there skips this step for the same change.
                            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLEARNINGCODEDETAIL"))
                            {
                                AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.EARNINGCODE == {0} && %1.VALIDFROM <= today() && %1.VALIDTO >= today()", payCode));

                                if (AxRecord.Found)
                                {
                                    AxApta.TTSBegin();
                                    try
                                    {
                                        AxRecord.set_Field("RATEBASIS", rateBasis);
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
                        catch (Exception ex)
                        {
                            Errors.Add(new DownSyncError { ChangeID = employeeBenefitElectionPayCodeChange.ChangeID, Error = ex });
                        }
                    }
                }
                catch (Exception ex)
                {
                    foreach (DownSyncChange employeeBenefitElectionPayCodeChange in employeeGroupedChanges.Changes)
                    {
                        Errors.Add(new DownSyncError { ChangeID = employeeBenefitElectionPayCodeChange.ChangeID, Error = ex });
                    }
                }
            }
        }

        /// <summary>
        /// Frequencies 1, 2, 3 and any unlisted value map to 2, 4 maps to 3, and 7 maps to 4.
        /// </summary>
        private int GetRateBasisFromFrequency(int Frequency)
        {
            switch (Frequency)
            {
                case 1:
                    return 2;
                case 2:
                    return 2;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 7:
                    return 4;
                default:
                    return 2;
            }
        }

    }
}
