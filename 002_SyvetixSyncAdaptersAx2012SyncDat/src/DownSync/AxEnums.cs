using System.ComponentModel;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    public enum ValidTimeStateUpdate
    {
        [Description("Create New Time Period")]
        CreateNewTimePeriod = 1,

        [Description("Correction")]
        Correction,

        [Description("EffectiveBased")]
        EffectiveBased
    }

    public enum PayrollImpact
    {
        [Description("None")]
        None = 0,

        [Description("Deduction only")]
        DeductionOnly = 1,

        [Description("Contribution only")]
        ContributionOnly = 2,

        [Description("Deduction and contribution")]
        DeductionAndContribution = 3,
    }

    public enum HcmPersonMaritalStatus
    {
        None = 0,
        Married = 1,
        Single = 2,
        Widowed = 3,
        Divorced = 4,
        Cohabiting = 5,
        RegisteredPartnership = 6
    }

    public enum ContributionAndDeductionBasis
    {
        [Description("Fixed amount")]
        Fixed = 1,

        [Description("Percent of earnings")]
        Percent = 2
    }

    public enum PayrollLimitPeriod
    {
        /// <summary>
        /// No limit period set
        /// </summary>
        Unexpected = 0,
        /// <summary>
        /// Pay period
        /// </summary>
        [Description("Pay period")]
        PayPeriod = 1,
        /// <summary>
        /// Month
        /// </summary>
        [Description("Month")]
        Month = 2,
        /// <summary>
        /// Quarter
        /// </summary>
        [Description("Quarter")]
        Quarter = 3,
        /// <summary>
        /// Year
        /// </summary>
        [Description("Year")]
        Year = 4,
        /// <summary>
        /// Lifetime
        /// </summary>
        [Description("Lifetime")]
        Lifetime = 5
    }

    /// <summary>
    /// The AX enum of electronic address kinds (in AX's generated proxies, DynamicsAx.Application); only Phone is used.
    /// </summary>
    public enum LogisticsElectronicAddressMethodType
    {
        Phone = 1
    }
}
