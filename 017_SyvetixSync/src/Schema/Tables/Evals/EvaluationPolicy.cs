/*
 * Models one version of an evaluation policy and its scoring rules. Versions of the same policy
 * share Name and differ in EvaluationPolicyID, VersionNumber and VersionName, and Active marks
 * whether a version is in use. Timing comes from StartDateField plus either a recurrence or, for
 * non-recurring policies, the day Offsets. Scoring comes from Criteria and CriteriaScoring, and
 * also from TotalScoring unless the total is a sum or average. Each EvaluationScoring entry holds
 * either one word of a word list or one numeric range.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Evals
{
    public class EvaluationPolicy : SyncCollectionMember
    {
        [SchemaDescription("Unique identifier for this evaluation policy version")]
        [MaxLength(50)]
        [RequiredColumn]
        public string EvaluationPolicyID { get; set; }

        [SchemaDescription("Name of this version of the evaluation policy")]
        [RequiredColumn]
        [MaxLength(100)]
        public string VersionName { get; set; }

        [SchemaDescription("Version number of this policy")]
        [RequiredColumn]
        public int VersionNumber { get; set; }

        [SchemaDescription("Relates all versions of an evaluation policy (i.e. this will be the same for all versions)")]
        [RequiredColumn]
        [MaxLength(250)]
        public string Name { get; set; }

        [SchemaDescription("Description of the evaluation policy")]
        [MaxLength(1000)]
        public string Description { get; set; }

        [SchemaDescription("Indicates whether or not this version of the policy is active")]
        [RequiredColumn]
        public bool Active { get; set; }

        [SchemaDescription("Indicates whether the employee must acknowledge receipt of the evaluation")]
        [RequiredColumn]
        public bool RequireEmployeeToAcknowledge { get; set; }

        [SchemaDescription("UTC date and time this version of the policy was created")]
        public DateTime? CreatedDateUTC { get; set; }

        /// <summary>
        /// MostRecentHireDate and ManagersDiscretion are stored as "BenefitAdjustedDate" and
        /// "First" through their DBValue attributes; the other members are stored by name.
        /// </summary>
        [SchemaDescription("The employee's field that the start of the first evaluation is based on")]
        [RequiredColumn]
        public Enums.EvaluationStartDateOption StartDateField { get; set; }

        /// <summary>
        /// The 10-character limit fits every RecurrenceOffsetType name. None marks a non-recurring
        /// policy, and an unset value reads as Years, the zero member.
        /// </summary>
        [SchemaDescription("What units the recurrence of this evaluation is based off of (or None if this is a non-recurring evaluation)")]
        [MaxLength(10)]
        public Enums.RecurrenceOffsetType RecurrenceOffsetType { get; set; }

        /// <summary>
        /// Counts units of RecurrenceOffsetType, so Months with 6 recurs every six months. It may
        /// be null when nothing recurs.
        /// </summary>
        [SchemaDescription("How frequently this evaluation recurs (units from RecurrenceOffsetType")]
        public int? RecurrenceValue { get; set; }

        [SchemaDescription("Indicates whether goals from the previous evaluation should appear on the next evaluation")]
        [RequiredColumn]
        public bool IncludeGoals { get; set; }

        [SchemaDescription("Indicates whether the employee may comment on their own evaluation")]
        [RequiredColumn]
        public bool AllowEmployeeComments { get; set; }

        [SchemaDescription("Indicates whether managers may provide overall comments on the evaluation")]
        [RequiredColumn]
        public bool AllowManagerOverallComments { get; set; }

        /// <summary>
        /// ManagerSetNumericRange is stored as "Manager" through its DBValue attribute. An unset
        /// value reads as that member, since it is the enum's zero member.
        /// </summary>
        [SchemaDescription("How the total score for the evaluation is determined")]
        [RequiredColumn]
        public Enums.HowToCalculateEvaluationTotal HowToCalculateTotal { get; set; }

        [SchemaDescription("Instructions provided to the manager for when they are setting the total score")]
        [RequiredColumn]
        [MaxLength(1000)]
        public string OverallCommentIntructions { get; set; }

        /// <summary>
        /// Each entry is a day count after the StartDateField date, so {30, 60, 90} yields three
        /// evaluations.
        /// </summary>
        [SchemaDescription("For non-recurring evaluation policies, this is a list of the number of days after the hire date the evaluation will be given (e.g. {30, 60, 90} for an evaluation to be given three times: 30, 60, and 90 days after the value in StartDateField)")]
        public List<int> Offsets { get; set; }

        [SchemaDescription("This collection holds all the evaluation criteria.")]
        public SyncCollection<EvaluationCriteria> Criteria { get; set; }

        /// <summary>
        /// A plain List, unlike Criteria, which is a SyncCollection. Each entry carries one word or
        /// one range.
        /// </summary>
        [SchemaDescription("How criteria are scored.")]
        public List<EvaluationScoring> CriteriaScoring { get; set; }

        /// <summary>
        /// Applies only when the total is not a sum or average of criterion scores, per its
        /// description.
        /// </summary>
        [SchemaDescription("How the total evaluation is scored.  Only applies if scoring is NOT determined by sum or average of criteria.")]
        public EvaluationScoring TotalScoring { get; set; }
    }

    /// <summary>
    /// Each instance holds one word-list entry or one numeric range. A word list such as Poor,
    /// Fair, Good, Great therefore takes four entries, ordered from lowest to highest.
    /// </summary>
    public class EvaluationScoring : SyncCollectionMember
    {
        [SchemaDescription("Word list scoring only: List of words (e.g. Poor, Fair, Good, Great) for word based scoring.  Must be in order from lowest scoring to highest scoring.")]
        [MaxLength(30)]
        public string Word { get; set; }

        /// <summary>
        /// Per its description, only the lowest word needs this value. With 5 on Poor, Fair counts
        /// 6, Good 7 and Great 8 toward a summed or averaged total.
        /// </summary>
        [SchemaDescription("Word list scoring only: The numeric score for the lowest valued word.  Each subsequest word will be worth one more (e.g. if MinimumWordListValue = 5 then Poor -> 5, Fair -> 6, etc.) used for determining total when total is a sum or average of criteria scores.")]
        public int? WordListValue { get; set; }

        /// <summary>
        /// RangeFrom and RangeTo are both nullable and stay empty for word-list scoring.
        /// </summary>
        [SchemaDescription("Numeric range scoring only: Lower bound of range scoring")]
        public int? RangeFrom { get; set; }

        [SchemaDescription("Numeric range scoring only: Upper bound of range scoring")]
        public int? RangeTo { get; set; }
    }
}
