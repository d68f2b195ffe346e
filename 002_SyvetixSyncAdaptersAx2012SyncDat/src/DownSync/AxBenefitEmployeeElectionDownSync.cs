/*
 * Applies employee benefit election changes to AX benefit enrollment tables. Deliver loads company
 * benefit and election data. It then matches each employee group to an AX employee by personnel
 * number. Each benefit coverage is reduced to its most recently approved change. DownSyncElections
 * looks for an existing election that covers the change's date range. If one exists,
 * UpdateExistingElection corrects its enrolled-benefit, detail and limit rows, each in its own
 * transaction. Otherwise an active change is passed to InsertNewElection. That method inserts an
 * enrolled-benefit row, then detail and limit rows keyed to the new RECID, then a benefit plan row
 * if no matching plan exists. Per-change exceptions are collected in Errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxBenefitEmployeeElectionDownSync : AxBenefitsDownSyncBase<EmployeeBenefitElectionChange>
    {
        public override void Deliver()
        {
            // Both loads run before any employee is processed, because the lookups further down
            // read the base class's collections.
            FillCompanyBenefitsLists();
            FillEmployeeElectionDetails();

            foreach (EmployeeGroupedChange employeeAndChangesGroup in EmployeeGroupedChanges)
            {
                // SingleOrDefault throws if more than one AX employee has this personnel number.
                var axEmployee = AxEmployees.SingleOrDefault(i => i.PERSONNELNUMBER == employeeAndChangesGroup.EmployeeID);

                if (axEmployee == null)
                {
                    foreach (var change in employeeAndChangesGroup.Changes)
                    {
                        Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = new DownSyncClassBase<EmployeeBenefitElectionChange>.DownSyncException(string.Format("Employee '{0}' does not exist in AX", employeeAndChangesGroup.EmployeeID), null, 0) });
                    }
                    // An unknown employee causes every one of its changes to be reported, and none
                    // of them is applied.
                    continue;
                }
                // For each coverage, the start date comes from the change with the latest approval
                // time, with a later start date breaking ties. Example: change A approved at 10:00
                // starting Jan 1 and change B approved at 11:00 starting Feb 1 give Feb 1.
                var changesGrouppedByBenefit = employeeAndChangesGroup.Changes.GroupBy(d => d.CoverageID).Select(d => new
                {
                    CoverageID = d.Key,
                    StartDate = d.OrderByDescending(f => f.ApprovedTimeUTC).ThenByDescending(f => f.StartDate).First().StartDate,
                    ApprovedTimeUTC = d.Max(f => f.ApprovedTimeUTC),
                });

                // Joining back on coverage, start date and approval time recovers the full change
                // objects. If several changes share all three values, each of them is processed.
                var changesToProcess = changesGrouppedByBenefit.Join(employeeAndChangesGroup.Changes, c => new { c.CoverageID, c.StartDate, c.ApprovedTimeUTC }, f => new { f.CoverageID, f.StartDate, f.ApprovedTimeUTC }, (s, e) => e);
                DownSyncElections(changesToProcess, axEmployee);
            }
        }

        private void DownSyncElections(IEnumerable<EmployeeBenefitElectionChange> Elections, AxEmployee Employee)
        {
            string hrOptionCode;
            DateTime electionStartDate;
            DateTime electionEndDate;
            AxEmployeeElection currentElection;

            foreach (EmployeeBenefitElectionChange election in Elections)
            {
                try
                {
                    hrOptionCode = election.CoverageID;
                    // Null dates widen to AxDateMin and AxDateMax, so an open-ended change matches
                    // only an election that is just as wide.
                    electionStartDate = election.StartDate ?? AxDateMin;
                    electionEndDate = election.ElectionEndDate ?? AxDateMax;

                    // Takes the first election that contains a benefit with this HR option code
                    // and whose valid range, compared by date only, encloses the whole change.
                    // Example: an election valid Jan 1 to Dec 31 matches a change from Mar 1 to
                    // Jun 30. It does not match a change from Mar 1 to Jan 15 of the following
                    // year.
                    currentElection = Employee.AxEmployeeElections
                        .Where(i => i.AxBenefits.Any(j => j.GetHROptionCode().Equals(hrOptionCode)))
                        .FirstOrDefault(i => i.VALIDFROM.Date <= electionStartDate.Date && i.VALIDTO.Date >= electionEndDate.Date);

                    if (currentElection != null)
                    {
                        UpdateExistingElection(currentElection, election, hrOptionCode, electionStartDate, electionEndDate);
                    }
                    else
                    {
                        // An inactive change with no matching election is skipped silently, and no
                        // error is recorded.
                        if (election.Active)
                        {
                            InsertNewElection(Employee, election, hrOptionCode, electionStartDate, electionEndDate);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from update or insert is recorded against this change, and
                    // processing moves on to the next one.
                    Errors.Add(new DownSyncError { ChangeID = election.ChangeID, Error = ex });
                }
            }
        }

        private void InsertNewElection(AxEmployee Employee, EmployeeBenefitElectionChange Election, string HrOptionCode, DateTime ElectionStartDate, DateTime ElectionEndDate)
        {
            // First throws if no current benefit has this HR option code. That exception is
            // recorded by DownSyncElections.
            var axBenefit = Benefits.First(i => i.GetHROptionCode().Equals(HrOptionCode) && i.IsCurrent());
            long workerEnrolledBenefitID = 0;

            AxBenefitType axBenefitType = BenefitTypes.FirstOrDefault(d => d.BENEFITTYPEID == Election.BenefitType);

            // The benefit type is checked before any insert, so a missing type writes no rows.
            if (axBenefitType == null)
            {
                throw new DownSyncClassBase<EmployeeBenefitElectionChange>.DownSyncException(string.Format("Benefit type '{0}' does not exist in AX", Election.BenefitType), null, 0);
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("HCMWORKERENROLLEDBENEFIT"))
            {
                AxRecord.set_Field("BENEFIT", axBenefit.RECID);
                AxRecord.set_Field("VALIDTO", ElectionEndDate);
                AxRecord.set_Field("VALIDFROM", ElectionStartDate);
                AxRecord.set_Field("WORKER", Employee.RECID);
                AxRecord.Insert();

                // The new row's RECID links the detail and limit rows below. A non-long value
                // gives 0.
                workerEnrolledBenefitID = AxRecord.get_Field("RECID") as long? ?? 0;
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITDETAIL"))
            {
                ContributionAndDeductionBasis axDeductionBasis = ContributionAndDeductionBasis.Fixed;
                ContributionAndDeductionBasis axContributionBasis = ContributionAndDeductionBasis.Fixed;
                axContributionBasis = GetContributionOrDeductionBasis(Election.BenefitMethod);
                axDeductionBasis = GetContributionOrDeductionBasis(Election.DeductionMethod);

                // The text before the first '~' in CompanyID is parsed as the legal entity. For
                // example, "12~abc" gives 12. Non-numeric text throws FormatException.
                AxRecord.set_Field("LegalEntity", long.Parse(Election.CompanyID.Split('~')[0]));
                AxRecord.set_Field("WORKERENROLLEDBENEFIT", workerEnrolledBenefitID);
                AxRecord.set_Field("VALIDTO", ElectionEndDate);
                AxRecord.set_Field("VALIDFROM", ElectionStartDate);
                AxRecord.set_Field("DEDUCTIONAMOUNTCUR", Election.EECost);
                AxRecord.set_Field("CONTRIBUTIONAMOUNTCUR", Election.ERCost);
                AxRecord.set_Field("CONTRIBUTIONBASIS", axContributionBasis);
                AxRecord.set_Field("DEDUCTIONBASIS", axDeductionBasis);
                AxRecord.Insert();
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITLIMIT"))
            {
                decimal contributionLimitAmount;
                decimal deductionLimitAmount;
                PayrollLimitPeriod contributionPeriod;
                PayrollLimitPeriod deductionPeriod;

                GetContributionAndDeductionLimits(Election, out contributionLimitAmount, out deductionLimitAmount, out contributionPeriod, out deductionPeriod);

                AxRecord.set_Field("WORKERENROLLEDBENEFIT", workerEnrolledBenefitID);
                AxRecord.set_Field("CONTRIBUTIONLIMITAMOUNTCUR", contributionLimitAmount);
                AxRecord.set_Field("CONTRIBUTIONLIMITENDDATE", ElectionEndDate);
                AxRecord.set_Field("CONTRIBUTIONLIMITPERIOD", contributionPeriod);
                // On insert, the remaining amount for each period starts at 0.
                AxRecord.set_Field("CONTRIBUTIONLIMITPERIODREMAINING", 0m);
                AxRecord.set_Field("DEDUCTIONLIMITAMOUNTCUR", deductionLimitAmount);
                AxRecord.set_Field("DEDUCTIONLIMITENDDATE", ElectionEndDate);
                AxRecord.set_Field("DEDUCTIONLIMITPERIOD", deductionPeriod);
                AxRecord.set_Field("DEDUCTIONLIMITPERIODREMAINING", 0m);
                AxRecord.Insert();
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITPLAN"))
            {
                PayrollImpact benefitPayrollImpact = GetPayrollImpact(Election);

                // A separate buffer is used for the lookup so the outer AxRecord holds only the
                // fields set for the insert.
                using (AxaptaRecord axRecord2 = AxApta.CreateAxaptaRecord("HCMBENEFITPLAN"))
                {
                    // The plan is looked up by payroll impact as an integer, benefit type RECID
                    // and plan ID. A plan row is inserted only when none matches.
                    axRecord2.ExecuteStmt(string.Format("select * from %1 where %1.PAYROLLIMPACT == {0} && %1.BENEFITTYPE == {1} && %1.BENEFITPLANID == '{2}'", (int)benefitPayrollImpact, axBenefitType.RECID, axBenefit.BENEFITPLAN));

                    if (!axRecord2.Found)
                    {
                        AxRecord.set_Field("BENEFITPLANID", axBenefit.BENEFITPLAN);
                        AxRecord.set_Field("PAYROLLIMPACT", benefitPayrollImpact);
                        AxRecord.set_Field("BENEFITTYPE", axBenefitType.RECID);
                        AxRecord.Insert();
                    }
                }
            }
        }

        /// <summary>
        /// EE cost above 0 adds DeductionOnly and ER cost above 0 adds ContributionOnly. Both
        /// combine by bitwise OR, and neither yields None.
        /// </summary>
        internal PayrollImpact GetPayrollImpact(EmployeeBenefitElectionChange Election)
        {
            PayrollImpact payrollImpact = PayrollImpact.None;

            if (Election.EECost > 0)
            {
                payrollImpact = payrollImpact | PayrollImpact.DeductionOnly;
            }

            if (Election.ERCost > 0)
            {
                payrollImpact = payrollImpact | PayrollImpact.ContributionOnly;
            }

            return payrollImpact;
        }

        internal ContributionAndDeductionBasis GetContributionOrDeductionBasis(string contributionOrDeductionMethod)
        {
            ContributionAndDeductionBasis contributionOrDeductionBasis;

            // Enum.TryParse accepts the enum's member names and numeric strings. Anything else
            // falls through to the rules below.
            if (!Enum.TryParse(contributionOrDeductionMethod, out contributionOrDeductionBasis))
            {
                if (contributionOrDeductionMethod == null)
                {
                    contributionOrDeductionBasis = ContributionAndDeductionBasis.Fixed;
                }
                else
                {
                    // Unparsed text containing "Percent" becomes value 2, and any other unparsed
                    // text becomes value 1.
                    contributionOrDeductionBasis = (ContributionAndDeductionBasis)(contributionOrDeductionMethod.Contains("Percent") ? 2 : 1);
                }
            }

            return contributionOrDeductionBasis;
        }

        /// <summary>
        /// Each side takes the first positive maximum in the order annual, lifetime, per period.
        /// Example: an annual maximum of 0, a lifetime maximum of 5000 and a period maximum of 200
        /// give 5000 with Lifetime. With no positive maximum, the amount is 0 and the period is
        /// Unexpected.
        /// </summary>
        internal void GetContributionAndDeductionLimits(EmployeeBenefitElectionChange election, out decimal contributionLimitAmount, out decimal deductionLimitAmount, out PayrollLimitPeriod contributionPeriod, out PayrollLimitPeriod deductionPeriod)
        {
            contributionLimitAmount = deductionLimitAmount = 0;
            contributionPeriod = deductionPeriod = PayrollLimitPeriod.Unexpected;

            if (election.EmployeeCostAnnualMaximum > 0)
            {
                deductionLimitAmount = (decimal)election.EmployeeCostAnnualMaximum;
                deductionPeriod = PayrollLimitPeriod.Year;
            }
            else if (election.EmployeeCostLifetimeMaximum > 0)
            {
                deductionLimitAmount = (decimal)election.EmployeeCostLifetimeMaximum;
                deductionPeriod = PayrollLimitPeriod.Lifetime;
            }
            else if (election.EmployeeCostPeriodMaximum > 0)
            {
                deductionLimitAmount = (decimal)election.EmployeeCostPeriodMaximum;
                deductionPeriod = PayrollLimitPeriod.PayPeriod;
            }

            if (election.EmployerCostAnnualMaximum > 0)
            {
                contributionLimitAmount = (decimal)election.EmployerCostAnnualMaximum;
                contributionPeriod = PayrollLimitPeriod.Year;
            }
            else if (election.EmployerCostLifetimeMaximum > 0)
            {
                contributionLimitAmount = (decimal)election.EmployerCostLifetimeMaximum;
                contributionPeriod = PayrollLimitPeriod.Lifetime;
            }
            else if (election.EmployerCostPeriodMaximum > 0)
            {
                contributionLimitAmount = (decimal)election.EmployerCostPeriodMaximum;
                contributionPeriod = PayrollLimitPeriod.PayPeriod;
            }
        }

        private void UpdateExistingElection(AxEmployeeElection CurrentElection, EmployeeBenefitElectionChange Election, string HrOptionCode, DateTime ElectionStartDate, DateTime ElectionEndDate)
        {
            using (AxRecord = AxApta.CreateAxaptaRecord("HCMWORKERENROLLEDBENEFIT"))
            {
                // The three rows are fetched by the RECIDs held on the loaded election. A row that
                // is not found is skipped without error.
                AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.RECID == {0}", CurrentElection.RECID));

                if (AxRecord.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        // The Correction update mode is set before VALIDFROM and VALIDTO are
                        // changed on this row.
                        AxRecord.Call("ValidTimeStateUpdateMode", ValidTimeStateUpdate.Correction);
                        AxRecord.set_Field("VALIDTO", ElectionEndDate);
                        AxRecord.set_Field("VALIDFROM", ElectionStartDate);
                        AxRecord.Update();
                        // Each of the three rows commits separately, so a later failure leaves
                        // earlier commits in place.
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITDETAIL"))
            {
                AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.RECID == {0}", CurrentElection.AxEmployeeElectionDetail.RECID));

                if (AxRecord.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        AxRecord.Call("ValidTimeStateUpdateMode", ValidTimeStateUpdate.Correction);
                        // Only the legal entity, dates and the two cost amounts are written here.
                        // The contribution and deduction basis fields keep their stored values.
                        AxRecord.set_Field("LegalEntity", long.Parse(Election.CompanyID.Split('~')[0]));
                        AxRecord.set_Field("VALIDTO", ElectionEndDate);
                        AxRecord.set_Field("VALIDFROM", ElectionStartDate);
                        AxRecord.set_Field("DEDUCTIONAMOUNTCUR", Election.EECost);
                        AxRecord.set_Field("CONTRIBUTIONAMOUNTCUR", Election.ERCost);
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

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITLIMIT"))
            {
                AxRecord.ExecuteStmt(string.Format("select forupdate * from %1 where %1.RECID == {0}", CurrentElection.AxPayrollWorkerEnrolledBenefitLimit.RECID));

                if (AxRecord.Found)
                {
                    decimal contributionLimitAmount;
                    decimal deductionLimitAmount;
                    PayrollLimitPeriod contributionPeriod;
                    PayrollLimitPeriod deductionPeriod;

                    GetContributionAndDeductionLimits(Election, out contributionLimitAmount, out deductionLimitAmount, out contributionPeriod, out deductionPeriod);

                    AxApta.TTSBegin();
                    try
                    {
                        AxRecord.set_Field("CONTRIBUTIONLIMITAMOUNTCUR", contributionLimitAmount);
                        AxRecord.set_Field("CONTRIBUTIONLIMITENDDATE", ElectionEndDate);
                        AxRecord.set_Field("CONTRIBUTIONLIMITPERIOD", contributionPeriod);
                        // On update, the remaining amounts are set equal to the limit amounts,
                        // while on insert they start at 0.
                        AxRecord.set_Field("CONTRIBUTIONLIMITPERIODREMAINING", contributionLimitAmount);
                        AxRecord.set_Field("DEDUCTIONLIMITAMOUNTCUR", deductionLimitAmount);
                        AxRecord.set_Field("DEDUCTIONLIMITENDDATE", ElectionEndDate);
                        AxRecord.set_Field("DEDUCTIONLIMITPERIOD", deductionPeriod);
                        AxRecord.set_Field("DEDUCTIONLIMITPERIODREMAINING", deductionLimitAmount);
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
}
