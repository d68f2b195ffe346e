/*
 * Loads the benefit reference tables from the ERP into in-memory lists and links them by RECID. It
 * then loads, for the workers named in the grouped employee changes, their benefit enrollments,
 * deduction details and limits. FillCompanyBenefitsLists must run before
 * FillEmployeeElectionDetails, because each enrollment is matched against the Benefits list.
 * Inside FillCompanyBenefitsLists, benefit types are loaded before plans so that each plan can
 * find its type. Each query reassigns and disposes the shared AxRecord field. The lists are only
 * appended to, so each fill method should run once per instance.
 */
using System;
using System.Collections.Generic;
using log4net;
using Syvetix.Sync.DownSync;
using System.Linq;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    /// <summary>
    /// Generic base that adds benefit caching to the employee down-sync base for any change type T.
    /// </summary>
    class AxBenefitsDownSyncBase<T> : AxEmployeeDownSyncBase<T> where T : DownSyncChange
    {
        /// <summary>
        /// Every HCMBENEFIT row; the plan and option references are set by the linking loop at the
        /// end of FillCompanyBenefitsLists.
        /// </summary>
        protected List<AxBenefit> Benefits = new List<AxBenefit>();
        protected List<AxBenefitType> BenefitTypes = new List<AxBenefitType>();
        protected List<AxBenefitPlan> BenefitPlans = new List<AxBenefitPlan>();
        protected List<AxBenefitOption> BenefitOptions = new List<AxBenefitOption>();
        /// <summary>
        /// Only workers whose personnel number appears in EmployeeGroupedChanges and was found in
        /// HCMWORKER.
        /// </summary>
        protected List<AxEmployee> AxEmployees = new List<AxEmployee>();
        protected List<AxCompanyInfo> AxCompanyInfoList = new List<AxCompanyInfo>();

        /// <summary>
        /// BENEFITPLAN and BENEFITOPTION hold the RECIDs of the plan and option rows; the object
        /// fields hold the matching loaded objects.
        /// </summary>
        protected class AxBenefit
        {
            public long RECID { get; set; }
            public long BENEFITPLAN { get; set; }
            public long BENEFITOPTION { get; set; }
            public DateTime VALIDFROM { get; set; }
            public DateTime VALIDTO { get; set; }
            public AxBenefitPlan AxBenefitPlan;
            public AxBenefitOption AxBenefitOption;

            /// <summary>
            /// Needs both links to be set first, or it throws NullReferenceException; a plan ID
            /// "MED " with option ID "EE" gives "MED (EE)".
            /// </summary>
            public string GetHROptionCode()
            {
                return string.Format("{0} ({1})", AxBenefitPlan.BENEFITPLANID.Trim(), AxBenefitOption.BENEFITOPTIONID.Trim());
            }

            /// <summary>
            /// Both bounds are inclusive, so a benefit valid from today to today counts as current;
            /// UtcNow is read separately for each bound.
            /// </summary>
            public bool IsCurrent()
            {
                return VALIDFROM <= DateTime.UtcNow && DateTime.UtcNow <= VALIDTO;
            }
        }

        protected class AxBenefitType
        {
            public long RECID { get; set; }
            public string BENEFITTYPEID { get; set; }
        }

        protected class AxBenefitPlan
        {
            public long RECID { get; set; }
            public string BENEFITPLANID { get; set; }
            public AxBenefitType AxBenefitType;
        }

        protected class AxBenefitOption
        {
            public long RECID { get; set; }
            public string BENEFITOPTIONID { get; set; }
        }

        protected class AxEmployee
        {
            public long RECID { get; set; }
            public string PERSONNELNUMBER { get; set; }
            public List<AxEmployeeElection> AxEmployeeElections;

            /// <summary>
            /// The list is created here so that FillEmployeeElectionDetails can add to it without a
            /// null check.
            /// </summary>
            public AxEmployee()
            {
                AxEmployeeElections = new List<AxEmployeeElection>();
            }
        }

        /// <summary>
        /// WORKER and BENEFIT hold RECIDs; the detail and limit stay null when no matching row
        /// exists.
        /// </summary>
        protected class AxEmployeeElection
        {
            public long RECID { get; set; }
            public long WORKER { get; set; }
            public long BENEFIT { get; set; }
            public DateTime VALIDFROM { get; set; }
            public DateTime VALIDTO { get; set; }
            public List<AxBenefit> AxBenefits;
            public AxEmployeeElectionDetail AxEmployeeElectionDetail;
            public AxPayrollWorkerEnrolledBenefitLimit AxPayrollWorkerEnrolledBenefitLimit;

            public AxEmployeeElection()
            {
                AxBenefits = new List<AxBenefit>();
            }
        }

        protected class AxEmployeeElectionDetail
        {
            public long RECID { get; set; }
            public long WORKERENROLLEDBENEFIT { get; set; }
            public double DEDUCTIONAMOUNTCUR { get; set; }
        }

        protected class AxPayrollWorkerEnrolledBenefitLimit
        {
            public long RECID { get; set; }
            public double CONTRIBUTIONLIMITAMOUNTCUR { get; set; }
            public DateTime CONTRIBUTIONLIMITENDDATE { get; set; }
            public int CONTRIBUTIONLIMITPERIOD { get; set; }
            public double CONTRIBUTIONLIMITPERIODREMAINING { get; set; }
            public double DEDUCTIONLIMITAMOUNTCUR { get; set; }
            public DateTime DEDUCTIONLIMITENDDATE { get; set; }
            public int DEDUCTIONLIMITPERIOD { get; set; }
            public double DEDUCTIONLIMITPERIODREMAINING { get; set; }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added for a quote is
        /// not doubled again: O'Neil becomes O\'Neil. Null becomes an empty literal.
        /// </summary>
        private static string EscapeXppString(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        protected void FillCompanyBenefitsLists()
        {
            // Fill benefits extracted by query
            using (AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFIT"))
            {
                // %1 stands for the record's own table; the Found/Next loop walks every returned
                // row.
                AxRecord.ExecuteStmt("SELECT * FROM %1");

                while (AxRecord.Found)
                {
                    AxBenefit axBenefit = AXBusinessConnectorExtensions.MapToObject<AxBenefit>(AxRecord);

                    Benefits.Add(axBenefit);
                    AxRecord.Next();
                }
            }

            // Fill benefit types
            using (AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITTYPE"))
            {
                AxRecord.ExecuteStmt("SELECT * FROM %1");

                while (AxRecord.Found)
                {
                    AxBenefitType axBenefitType = AXBusinessConnectorExtensions.MapToObject<AxBenefitType>(AxRecord);

                    BenefitTypes.Add(axBenefitType);
                    AxRecord.Next();
                }
            }

            // Fill benefit plans
            using (AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITPLAN"))
            {
                AxRecord.ExecuteStmt("SELECT * FROM %1");

                while (AxRecord.Found)
                {
                    AxBenefitPlan axBenefitPlan = AXBusinessConnectorExtensions.MapToObject<AxBenefitPlan>(AxRecord);

                    // The type RECID is read from the current row because AxBenefitPlan has no
                    // property for it; no match leaves the type null, and two matches throw.
                    axBenefitPlan.AxBenefitType = BenefitTypes.SingleOrDefault(bt => bt.RECID == (long)AxRecord.get_Field("BENEFITTYPE"));
                    BenefitPlans.Add(axBenefitPlan);
                    AxRecord.Next();
                }
            }

            // Fill benefit options
            using (AxRecord = AxApta.CreateAxaptaRecord("HCMBENEFITOPTION"))
            {
                AxRecord.ExecuteStmt("SELECT * FROM %1");

                while (AxRecord.Found)
                {
                    AxBenefitOption axBenefitOption = AXBusinessConnectorExtensions.MapToObject<AxBenefitOption>(AxRecord);

                    BenefitOptions.Add(axBenefitOption);
                    AxRecord.Next();
                }
            }

            // Link each benefit object with its benefit plan and options
            foreach (AxBenefit axBenefit in Benefits)
            {
                // First throws when no option or plan has that RECID, which stops the whole fill
                // partway through.
                axBenefit.AxBenefitOption = BenefitOptions.First(i => i.RECID == axBenefit.BENEFITOPTION);
                axBenefit.AxBenefitPlan = BenefitPlans.First(i => i.RECID == axBenefit.BENEFITPLAN);
            }
        }

        /// <summary>
        /// Requires FillCompanyBenefitsLists to have run, since enrollments are linked to the
        /// Benefits list.
        /// </summary>
        protected void FillEmployeeElectionDetails()
        {
            AxEmployeeElection axEmployeeElection = new AxEmployeeElection();
            AxEmployeeElectionDetail axEmployeeElectionDetail = new AxEmployeeElectionDetail();

            // When there are no grouped changes, no workers are loaded, and the loops below run
            // only over workers already in AxEmployees.
            if (EmployeeGroupedChanges != null)
            {
                using (AxRecord = AxApta.CreateAxaptaRecord("HCMWORKER"))
                {
                    foreach (string pn in EmployeeGroupedChanges.Select(i => i.EmployeeID))
                    {
                        // One query runs per personnel number; escaping keeps a quote in the
                        // number from closing the literal.
                        AxRecord.ExecuteStmt(string.Format("SELECT * FROM %1 where %1.PERSONNELNUMBER == '{0}'", EscapeXppString(pn)));

                        if (AxRecord.Found)
                        {
                            // Only the first matching row is mapped, and numbers with no match are
                            // skipped without an error.
                            AxEmployees.Add(AXBusinessConnectorExtensions.MapToObject<AxEmployee>(AxRecord));
                        }
                    }
                }
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("HCMWORKERENROLLEDBENEFIT"))
            {
                AxEmployees.ForEach(emp =>
                {
                    // RECID is numeric, so it is inserted without quotes.
                    AxRecord.ExecuteStmt(string.Format("SELECT * FROM %1 where %1.WORKER == {0}", emp.RECID));

                    // Every enrollment row for the worker is loaded, whatever its validity dates.
                    while (AxRecord.Found)
                    {
                        axEmployeeElection = AXBusinessConnectorExtensions.MapToObject<AxEmployeeElection>(AxRecord);
                        // Gives an empty list when Benefits has no row with this RECID, for
                        // example when the company lists were never filled.
                        axEmployeeElection.AxBenefits = Benefits.Where(i => i.RECID == axEmployeeElection.BENEFIT).ToList();
                        emp.AxEmployeeElections.Add(axEmployeeElection);
                        AxRecord.Next();
                    }
                });
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITDETAIL"))
            {
                AxEmployees.ForEach(emp =>
                {
                    emp.AxEmployeeElections.ForEach(enrolledElection =>
                    {
                        // Only the first detail row is attached; enrollments without one keep a
                        // null detail.
                        AxRecord.ExecuteStmt(string.Format("SELECT * FROM %1 where %1.WORKERENROLLEDBENEFIT == {0}", enrolledElection.RECID));

                        if (AxRecord.Found)
                        {
                            axEmployeeElectionDetail = AXBusinessConnectorExtensions.MapToObject<AxEmployeeElectionDetail>(AxRecord);
                            enrolledElection.AxEmployeeElectionDetail = axEmployeeElectionDetail;
                        }
                    });
                });
            }

            using (AxRecord = AxApta.CreateAxaptaRecord("PAYROLLWORKERENROLLEDBENEFITLIMIT"))
            {
                AxEmployees.ForEach(emp =>
                {
                    emp.AxEmployeeElections.ForEach(enrolledElection =>
                    {
                        // The limit row is looked up by the enrollment RECID, like the detail, and
                        // again only the first match is used.
                        AxRecord.ExecuteStmt(string.Format("SELECT * FROM %1 where %1.WORKERENROLLEDBENEFIT == {0}", enrolledElection.RECID));

                        if (AxRecord.Found)
                        {
                            AxPayrollWorkerEnrolledBenefitLimit axPayrollWorkerEnrolledBenefitLimit = AXBusinessConnectorExtensions.MapToObject<AxPayrollWorkerEnrolledBenefitLimit>(AxRecord);
                            enrolledElection.AxPayrollWorkerEnrolledBenefitLimit = axPayrollWorkerEnrolledBenefitLimit;
                        }
                    });
                });
            }
        }
    }
}
