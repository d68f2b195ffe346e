/*
 * Writes a batch of benefit changes into AX tables by resolving or creating a chain of rows for
 * each change: benefit type, plan, option and benefit, then the payroll benefit detail and plan
 * detail. Each step takes the RECID of the rows before it. The in-memory lists BenefitTypes,
 * BenefitPlans, BenefitOptions and Benefits are searched before AX is touched, and new rows are
 * appended to them so that later changes in the same run reuse them. Each change's coverage ID
 * must look like "plan (option)". A failure is recorded against its change and the loop moves on.
 */
using Syvetix.Sync.DownSync;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxBenefitDownSync : AxBenefitsDownSyncBase<BenefitChange>
    {
        #region Deliver(override)
        /// <summary>
        /// Runs the whole chain for each entry in Changes and collects per-change failures in
        /// Errors instead of stopping the batch.
        /// </summary>
        public override void Deliver()
        {
            // Runs once before the loop, because every lookup below searches the cached lists
            // first and this class only appends to them.
            FillCompanyBenefitsLists();

            foreach (var change in Changes)
            {
                // The steps are not wrapped in one transaction, so if a later step throws, rows
                // already inserted or updated for this change stay in AX.
                try {
                    var benefitCoverage = MapCoverage(change);
                    // Checked before anything reads BenefitPlanID or BenefitOptionID. For a
                    // coverage ID such as "Medical" with no parentheses, BenefitOptionID would
                    // throw an index error.
                    if (!benefitCoverage.IsValid){
                        throw new DownSyncException("Unable to downsync benefit coverage - Invalid CoverageID(HrOptionCode): " + benefitCoverage.CoverageID);
                    }
                    // The order matters: the plan needs the type's RECID, and the benefit needs
                    // the plan's and option's RECIDs. Both detail rows are then keyed by the
                    // benefit or the plan.
                    var benefitType     = DownSyncBenefitType(benefitCoverage);
                    var benefitPlan     = DownSyncBenefitPlan(benefitCoverage, benefitType);
                    var benefitOption   = DownSyncBenefitOption(benefitCoverage);
                    var benefit         = DownSyncBenefit(benefitCoverage, benefitPlan, benefitOption);
                    DownSyncBenefitDetail(benefitCoverage, benefit, change);
                    DownSyncBenefitPlanDetail(benefitPlan, change);
                }
                catch (Exception ex) { 
                    Errors.Add( new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                }
                
            }
        }
        #endregion

        /// <summary>
        /// Returns the cached type with this ID, or finds or creates it in HCMBENEFITTYPE and
        /// caches it.
        /// </summary>
        protected AxBenefitType DownSyncBenefitType (BenCoverage coverage) {
            AxBenefitType datum = null;
            // If the list holds several matches, the one with the highest RECID wins.
            datum = BenefitTypes.Where(bt => bt.BENEFITTYPEID == coverage.BenefitType).OrderByDescending(bt => bt.RECID).FirstOrDefault();

            if (null == datum)
            {
                datum = new AxBenefitType { BENEFITTYPEID = coverage.BenefitType };
                // Each record is also stored in the shared AxRecord field while it is in use.
                using (AxaptaRecord record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITTYPE")) {
                    // The ID is escaped so that a quote inside it cannot end the X++ string
                    // literal. A row that exists in AX but not in the cache is reused rather than
                    // inserted twice.
                    record.ExecuteStmt(string.Format("select forupdate * from %1 where %1.BENEFITTYPEID == '{0}'", EscapeXppString(datum.BENEFITTYPEID)));
                    if (!record.Found) {
                        record.set_Field("BENEFITTYPEID", datum.BENEFITTYPEID);
                        // A new type gets its own ID as its description.
                        record.set_Field("DESCRIPTION", datum.BENEFITTYPEID);
                        record.Insert();
                    }
                    // Read after either the select or the insert. If the field does not come back
                    // as a long, RECID becomes 0.
                    datum.RECID = (record.get_Field("RECID") as long?) ?? 0L;
                    this.BenefitTypes.Add(datum);
                }
                
            }
            return datum;
        }
        protected AxBenefitPlan DownSyncBenefitPlan(BenCoverage coverage, AxBenefitType benType)
        {
            AxBenefitPlan datum = null;
            // On a cache miss this step goes straight to insert without first querying
            // HCMBENEFITPLAN, unlike the type step.
            datum = BenefitPlans.Where(bp => bp.BENEFITPLANID.Equals(coverage.BenefitPlanID)).OrderByDescending(bp => bp.RECID).FirstOrDefault();
            // Null costs count as 0. For example, EECost 50 with ERCost null gives DeductionOnly.
            PayrollImpact payrollImpact = GetPayrollImpact(coverage.EECost ?? 0, coverage.ERCost ?? 0);
                    
            if(null == datum)
            {
                datum = new AxBenefitPlan { BENEFITPLANID = coverage.BenefitPlanID };
                using (var record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITPLAN"))
                {
                    record.set_Field("BENEFITPLANID", datum.BENEFITPLANID);
                    record.set_Field("BENEFITTYPE", benType.RECID);
                    record.set_Field("PAYROLLIMPACT", payrollImpact);
                    record.Insert();
                    datum.RECID = (record.get_Field("RECID") as long?) ?? 0L;
                }
                BenefitPlans.Add(datum);
            } 
            else 
            {
                
                // For a cached plan, the row is re-read by RECID and its type and payroll impact
                // are rewritten. If the row is no longer found, nothing is written and the cached
                // entry is returned as is.
                using (var record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITPLAN"))
                {
                    record.ExecuteStmt("select forupdate * from %1 where %1.RECID == " + datum.RECID);
                    if (record.Found)
                    {
                        // The abort-and-rethrow below undoes the partial update and lets Deliver
                        // log the error for this change.
                        AxApta.TTSBegin();
                        try
                        {
                            record.set_Field("BENEFITPLANID", datum.BENEFITPLANID);
                            record.set_Field("BENEFITTYPE", benType.RECID);
                            record.set_Field("PAYROLLIMPACT", payrollImpact);
                            record.Update();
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
            return datum;
        }
        protected AxBenefitOption DownSyncBenefitOption(BenCoverage coverage)
        {
            AxBenefitOption datum = null;
            // Options are only looked up or inserted. An existing option is never updated here.
            datum = BenefitOptions.Where(bo => bo.BENEFITOPTIONID.Equals(coverage.BenefitOptionID)).OrderByDescending(bo => bo.RECID).FirstOrDefault();

            if (null == datum)
            {
                datum = new AxBenefitOption { BENEFITOPTIONID = coverage.BenefitOptionID };
                using (var record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITOPTION"))
                {
                    record.set_Field("BENEFITOPTIONID", datum.BENEFITOPTIONID);
                    record.Insert();
                    datum.RECID = (record.get_Field("RECID") as long?) ?? 0L;
                }
                BenefitOptions.Add(datum);
            }

            return datum;
            
            
        }
        /// <summary>
        /// Benefits are matched on the plan and option RECIDs, not on any text ID. A match gets its
        /// validity dates rewritten in AX, and a miss is inserted with them.
        /// </summary>
        protected AxBenefit DownSyncBenefit(BenCoverage coverage, AxBenefitPlan benPlan, AxBenefitOption benOpt)
        {
            AxBenefit datum = null;
            datum = Benefits.Where(b => b.BENEFITPLAN == benPlan.RECID && b.BENEFITOPTION == benOpt.RECID).OrderByDescending(b => b.RECID).FirstOrDefault();

            if (null == datum)
            {
                datum = new AxBenefit
                {
                    BENEFITOPTION = benOpt.RECID,
                    BENEFITPLAN = benPlan.RECID,
                    AxBenefitOption = benOpt,
                    AxBenefitPlan = benPlan,
                    VALIDFROM = coverage.StartDate,
                    VALIDTO = coverage.EndDate
                };
                using (var record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFIT"))
                {
                    record.set_Field("BENEFITPLAN", benPlan.RECID);
                    record.set_Field("BENEFITOPTION", benOpt.RECID);
                    record.set_Field("VALIDFROM", coverage.StartDate);
                    record.set_Field("VALIDTO", coverage.EndDate);
                    record.Insert();
                    datum.RECID = (record.get_Field("RECID") as long?) ?? 0L;
                }
                Benefits.Add(datum);
            } 
            else 
            {
                // The cached AxBenefit keeps its old VALIDFROM and VALIDTO in memory. Only the AX
                // row receives the new dates.
                using (var record = AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFIT"))
                {
                    record.ExecuteStmt("select forupdate * from %1 where %1.RECID == " + datum.RECID);
                    if (record.Found)
                    {
                        AxApta.TTSBegin();
                        try
                        {
                            // Sets the record's valid-time update mode, passed as 1, before the
                            // date-effective fields are changed.
                            record.Call("ValidTimeStateUpdateMode", 1);
                            record.set_Field("BENEFITPLAN", benPlan.RECID);
                            record.set_Field("BENEFITOPTION", benOpt.RECID);
                            record.set_Field("VALIDFROM", coverage.StartDate);
                            record.set_Field("VALIDTO", coverage.EndDate);
                            record.Update();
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
            return datum;
        }
        /// <summary>
        /// Upserts the single PAYROLLBENEFITDETAIL row for this benefit. Amounts, bases and
        /// calculation frequency come from the coverage and the change.
        /// </summary>
        protected void DownSyncBenefitDetail(BenCoverage coverage, AxBenefit benefit, BenefitChange change)
        {
            // Each basis is Percent when the method text contains "Percent", and Fixed otherwise.
            var defaultBenefitBasis = GetPayrollDetailBasis(change.BenefitMethod);
            var defaultDeductionBasis = GetPayrollDetailBasis(change.DeductionMethod);
            // Resolved before the detail record is opened. This may insert a
            // PayrollCalculationFrequency row.
            var calcFreqID = this.DownSyncPayrollCalculationFrequency(change.DeductionFrequency, defaultDeductionBasis);
            using (var record = AxRecord = AxApta.CreateAxaptaRecord("PAYROLLBENEFITDETAIL"))
            {
                record.ExecuteStmt("select forupdate * from %1 where %1.BENEFIT == " + benefit.RECID);
                if (record.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        record.Call("ValidTimeStateUpdateMode", 1);
                        if (coverage.EECost.HasValue) { record.set_Field("DEFAULTDEDUCTIONACCOUNTINGCURRENCYAMT", coverage.EECost); }
                        // On update, the employer cost is written only for a Fixed contribution
                        // basis. The insert branch below writes it whenever a value is present.
                        if (coverage.ERCost.HasValue && defaultBenefitBasis.Equals(ContributionAndDeductionBasis.Fixed)) { record.set_Field("DEFAULTCONTRIBUTIONACCOUNTINGCURRENCYAMT", coverage.ERCost); }
                        record.set_Field("DEFAULTCONTRIBUTIONBASIS", defaultBenefitBasis);
                        record.set_Field("DEFAULTDEDUCTIONBASIS", defaultDeductionBasis);
                        if(calcFreqID.HasValue)
                        {
                            record.set_Field("DeductionCalculationFrequency", calcFreqID);
                            record.set_Field("ContributionCalculationFrequency", calcFreqID);
                        }
                        // For a Percent contribution basis, the employer match percent is written
                        // to the contribution amount field.
                        if (defaultBenefitBasis.Equals(ContributionAndDeductionBasis.Percent))
                        {
                            record.set_Field("DefaultContributionAccountingCurrencyAmt", change.EmployerMatchPercent);
                        }
                        record.Update();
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
                    // Validity dates are set only when the row is created. Later updates leave
                    // them unchanged.
                    record.set_Field("BENEFIT",                  benefit.RECID);
                    if (coverage.EECost.HasValue) {  record.set_Field("DEFAULTDEDUCTIONACCOUNTINGCURRENCYAMT",  coverage.EECost); }
                    if (coverage.ERCost.HasValue) { record.set_Field("DEFAULTCONTRIBUTIONACCOUNTINGCURRENCYAMT",coverage.ERCost); }
                    record.set_Field("DEFAULTCONTRIBUTIONBASIS", defaultBenefitBasis);
                    record.set_Field("DEFAULTDEDUCTIONBASIS", defaultDeductionBasis);
                    if (calcFreqID.HasValue)
                    {
                        record.set_Field("DeductionCalculationFrequency", calcFreqID);
                        record.set_Field("ContributionCalculationFrequency", calcFreqID);
                    }
                    if (defaultBenefitBasis.Equals(ContributionAndDeductionBasis.Percent))
                    {
                        record.set_Field("DefaultContributionAccountingCurrencyAmt", change.EmployerMatchPercent);
                    }
                    record.set_Field("VALIDFROM",                coverage.StartDate);
                    record.set_Field("VALIDTO",                  coverage.EndDate);
                    record.Insert();
                }
            }
            

        }
        /// <summary>
        /// Returns the RECID of the frequency with this ID. If none exists, one is created with the
        /// given basis, and the ID is used as its description.
        /// </summary>
        protected long? DownSyncPayrollCalculationFrequency(string calcFrequencyID, ContributionAndDeductionBasis basis)
        {
            long? recid = 0L;
            using (var record = AxRecord = AxApta.CreateAxaptaRecord("PayrollCalculationFrequency"))
            {
                // Plain select, not forupdate, because a found row is only read. Its basis is
                // never changed, even if the caller's basis differs.
                record.ExecuteStmt("select * from %1 where %1.CALCULATIONFREQUENCYID == '" + EscapeXppString(calcFrequencyID) + "'");
                if (!record.Found)
                {
                    record.set_Field("BASIS", basis);
                    record.set_Field("CALCULATIONFREQUENCYID", calcFrequencyID);
                    record.set_Field("DESCRIPTION", calcFrequencyID);
                    record.set_Field("MODIFIEDBY", "GO");
                    record.Insert();
                }
                // The same record buffer holds either the found row or the row just inserted, so
                // RECID is read from it in both cases.
                recid =(long)record.get_Field("RECID");
            }
            return recid;
                
        }
        /// <summary>
        /// Updates the plan's payroll limits only when a PAYROLLBENEFITPLANDETAIL row already
        /// exists for the plan. No row is inserted here.
        /// </summary>
        protected void DownSyncBenefitPlanDetail(AxBenefitPlan plan, BenefitChange change)
        {
            var contDedBasis = GetPayrollDetailBasis(change.BenefitMethod);
            using (var record = AxRecord = AxApta.CreateAxaptaRecord("PAYROLLBENEFITPLANDETAIL"))
            {
                record.ExecuteStmt("select forupdate * from %1 where %1.BENEFITPLAN == "+plan.RECID);
                if (record.Found)
                {
                    // The employee and employer limit periods are chosen separately, and each
                    // amount is read from the field that matches its period.
                    var empLimitPeriod = GetLimitPeriod(change, true);
                    var erLimitPeriod = GetLimitPeriod(change);
                    var ldlimitamt = GetLimitAmount(empLimitPeriod, change, true);
                    var climitamt = GetLimitAmount(erLimitPeriod, change);
                    AxApta.TTSBegin();
                    try
                    {
                        record.set_Field("DefaultDeductionLimitPeriod", empLimitPeriod);
                        record.set_Field("DefaultContributionLimitPeriod", erLimitPeriod);
                        record.set_Field("DefaultDeductionLimitAmountCur", ldlimitamt);
                        // Because GetPayrollDetailBasis yields only Fixed or Percent, exactly one
                        // of these branches writes the contribution limit.
                        if (contDedBasis.Equals(ContributionAndDeductionBasis.Fixed))
                        {
                            record.set_Field("DefaultContributionLimitAmountCur", climitamt);
                        }
                        else if (contDedBasis.Equals(ContributionAndDeductionBasis.Percent))
                        {
                            record.set_Field("DefaultContributionLimitAmountCur", change.EmployerMaxMatchPercent);
                        }
                        record.Update();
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
        /// <summary>
        /// Picks the limit period from the first positive maximum, checked in the order annual,
        /// lifetime, per-period. With annual 0, lifetime 5000 and period 200, the result is
        /// Lifetime. If none is positive, the result is Year.
        /// </summary>
        protected PayrollLimitPeriod GetLimitPeriod(BenefitChange change, bool isEmployee = false)
        {
            PayrollLimitPeriod period = PayrollLimitPeriod.Year;
            if (isEmployee)
            {
                if (change.EmployeeCostAnnualMaximum > 0) { period = PayrollLimitPeriod.Year; }
                else if (change.EmployeeCostLifetimeMaximum > 0) {period = PayrollLimitPeriod.Lifetime; }
                else if (change.EmployeeCostPeriodMaximum > 0) { period = PayrollLimitPeriod.PayPeriod; }
            }
            else
            {
                if (change.EmployerCostAnnualMaximum > 0) { period = PayrollLimitPeriod.Year; }
                else if (change.EmployerCostLifetimeMaximum > 0) { period = PayrollLimitPeriod.Lifetime; }
                else if (change.EmployerCostPeriodMaximum > 0) { period = PayrollLimitPeriod.PayPeriod; }
                
            }
            return period;
        }
        /// <summary>
        /// Returns the maximum that matches the period for the employee or employer side. With the
        /// Year fallback, this is the annual maximum even when it is 0 or negative.
        /// </summary>
        protected double GetLimitAmount(PayrollLimitPeriod LimitPeriod, BenefitChange change, bool isEmployee = false)
        {
            double limitAmt = 0;
            // Periods other than these three leave the amount at 0.
            switch(LimitPeriod)
            {
                case PayrollLimitPeriod.PayPeriod:
                    limitAmt = isEmployee ? change.EmployeeCostPeriodMaximum  : change.EmployerCostPeriodMaximum;
                    break;
                case PayrollLimitPeriod.Year:
                    limitAmt = isEmployee ? change.EmployeeCostAnnualMaximum   : change.EmployerCostAnnualMaximum;
                    break;
                case PayrollLimitPeriod.Lifetime:
                    limitAmt = isEmployee ? change.EmployeeCostLifetimeMaximum : change.EmployerCostLifetimeMaximum;
                    break;
            }
            return limitAmt;
        }
        /// <summary>
        /// Matching is case-sensitive, so "percent" yields Fixed. A null method throws.
        /// </summary>
        protected ContributionAndDeductionBasis GetPayrollDetailBasis(string benefitMethod){
            return benefitMethod.Contains("Percent")
                   ? ContributionAndDeductionBasis.Percent
                   : ContributionAndDeductionBasis.Fixed;
        }
        /// <summary>
        /// Sets one flag per positive cost and ORs them together. Both positive gives DeductionOnly
        /// | ContributionOnly, and both zero or negative gives None.
        /// </summary>
        protected PayrollImpact GetPayrollImpact(double eeCost, double erCost){
            var impact = PayrollImpact.None;
            if(eeCost>0){
                impact = impact | PayrollImpact.DeductionOnly;
            }
            if(erCost>0){
                impact = impact | PayrollImpact.ContributionOnly;
            }
            return impact;
        }

        /// <summary>
        /// Makes text safe inside a single-quoted X++ string literal, and turns null into an empty
        /// string.
        /// </summary>
        private static string EscapeXppString(string value)
        {
            // Backslashes are doubled before quotes are escaped so that the added escape
            // backslashes are not doubled again. For example, O'Neil becomes O\'Neil.
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #region MapCoverage
        /// <summary>
        /// Copies the change into a BenCoverage. Missing start or end dates become AxDateMin and
        /// AxDateMax, so the benefit rows always get both validity bounds.
        /// </summary>
        protected BenCoverage MapCoverage(BenefitChange change) {
            return new BenCoverage {
                CoverageID = change.CoverageID,
                BenefitType = change.BenefitType,
                EECost = change.EECost,
                ERCost = change.ERCost,
                StartDate = change.StartDate ?? AxDateMin,
                EndDate = change.EndDate ?? AxDateMax
            };
        }

        /// <summary>
        /// Holds one change's coverage data. The plan and option IDs are derived from CoverageID.
        /// </summary>
        protected class BenCoverage {
            public string CoverageID { get; set; }
            public string BenefitType { get; set; }
            public double? EECost { get; set; }
            public double? ERCost { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }

            public string BenefitPlanID { 
                get {
                    // Text before the first '(' with trailing spaces removed. For "Medical (PPO)",
                    // this gives "Medical".
                    return CoverageID.Split('(')[0].TrimEnd();
                } 
            }
            public string BenefitOptionID { 
                get {
                    // Text between the first '(' and the next parenthesis, with spaces kept. For
                    // "Medical ( PPO)", this gives " PPO".
                    return CoverageID.Split('(', ')')[1];
                } 
            }
            public bool IsValid { 
                get {
                    // Requires a non-empty part without parentheses, then one non-empty
                    // parenthesised part at the very end. "Medical (PPO)" passes, while "(PPO)",
                    // "Medical ()" and "Medical (PPO) x" fail. A null CoverageID makes IsMatch
                    // throw.
                    Regex regex = new Regex(@"^[^()]+[(][^()]+[)]$");
                    return regex.IsMatch(CoverageID);
                } 
            }
        }
        #endregion
    }
}
