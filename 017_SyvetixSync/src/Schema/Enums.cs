/*
 * Maps enum members to the values stored in the database and back, using the DBValue attribute
 * placed on single members of the nested enums in Enums. DBValue reads that attribute by
 * reflection and falls back to the member's name. FromDBValue goes the other way: it searches an
 * enum's fields for a matching attribute value, then tries the text as a member name or number,
 * and otherwise returns the type's default. Members with no attribute round-trip by name, and
 * members with one round-trip by its value.
 */
using System;
using System.Globalization;
using System.Linq;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Finds the field named by the member's ToString text and casts its first DBValue
        /// attribute value to T. Because of that lookup, value must be a single defined member. For
        /// example, Gender.Unknown gives "N/A", and SyncLogTypes.VerboseLog with T as int gives 2.
        /// </summary>
        public static T DBValue<T>(this Enum value)
        {
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DBValueAttribute), false);
            if (attributes.Length > 0)
            {
                return (T)((DBValueAttribute)attributes[0]).DBValue;
            }
            // With no attribute, the member name is returned, so Gender.Male gives "Male". The
            // cast through object succeeds only when T is string or object.
            return (T)(object)value.ToString();
        }

        /// <summary>
        /// T is meant to be an enum: the constraint also admits other structs, but Enum.TryParse
        /// below throws for those.
        /// </summary>
        public static T FromDBValue<T>(this string value) where T : struct, IConvertible
        {
            T t;
            foreach (var field in typeof(T).GetFields())
            {
                var attributes = field.GetCustomAttributes(typeof(DBValueAttribute), false);
                // Attribute values are turned into text with the invariant culture and compared
                // ignoring case. So "part-time" gives StudentStatus.PartTime, and "2" gives
                // SyncLogTypes.VerboseLog.
                if (attributes.Length > 0 && Convert.ToString(((DBValueAttribute)attributes.First()).DBValue, CultureInfo.InvariantCulture).Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    return (T)field.GetValue(null);
                }
            }

            // With no attribute match, the text is parsed case-sensitively as a member name or a
            // number, so "FullTime" gives StudentStatus.FullTime.
            if (Enum.TryParse(value, out t))
            {
                return t;
            }

            // Anything else, including null, yields the member whose value is 0, such as
            // StudentStatus.None.
            return default(T);
        }
    }
    /// <summary>
    /// Holds the enums used by the schema tables. None sets explicit numbers, so declaration order
    /// decides each member's value and which member the zero fallback in FromDBValue returns.
    /// </summary>
    public class Enums
    {
        public enum Gender
        {
            Male,
            Female,
            [DBValue("N/A")]
            Unknown
        }

        public enum EthnicOrigin
        {
            White,
            [DBValue("American Indian or Alaskan")]
            AmericanIndianOrAlaskan,
            [DBValue("Black or African American")]
            BlackOrAfricanAmerican,
            Asian,
            [DBValue("Hispanic or Latino")]
            HispanicOrLatino,
            [DBValue("Mix Races")]
            Mixed,
            [DBValue("N/A")]
            NotApplicable,
            [DBValue("Pacific Islander")]
            PacificIslander
        }

        public enum StudentStatus
        {
            None,
            [DBValue("Part-Time")]
            PartTime,
            [DBValue("Full-Time")]
            FullTime,
            NotSpecified
        }
        public enum RelationType
        {
            Contact,
            Dependent,
            Adoptive
        }

        public enum RelationToEmployee
        {
            Child,
            Guardian,
            Other,
            Parent,
            Self,
            Sibling,
            Spouse
        }

        public enum JurisdictionType
        {
            Local,
            State,
            Federal,
            Other
        }

        public enum EmployeePayRateFrequency
        {
            [DBValue("HOURLY")]
            Hour,
            [DBValue("WEEKLY")]
            Week,
            [DBValue("BIWEEKLY")]
            TwoWeeks,
            [DBValue("SEMIMONTHLY")]
            HalfMonth,
            [DBValue("MONTHLY")]
            Month,
            [DBValue("QUARTERLY")]
            Quarter,
            [DBValue("SEMIANNUALLY")]
            SixMonths,
            [DBValue("ANNUALLY")]
            Year,
            [DBValue("OTHER")]
            Other
        }

        public enum RecordType
        {
            Check,
            DirectDeposit
        }
        public enum DirectDepositAccountType
        {
            Checking,
            Savings
        }

        public enum ElectionCostType
        {
            Fixed,
            GrossPercent,
            NetPercent
        }

        /// <summary>
        /// These attribute values are integers, so read them with DBValue&lt;int&gt;. They differ
        /// from the underlying values, which start at 0.
        /// </summary>
        public enum SyncLogTypes
        {
            [DBValue(1)]
            ProgressLog,
            [DBValue(2)]
            VerboseLog
        }

        public enum W4FilingStatus
        {
            [DBValue("Married")]
            Married,
            [DBValue("Single")]
            Single,
            [DBValue("MarriedFilingSingle")]
            MarriedFilingSingle,
            [DBValue("")]
            Exempt,
            None
        }

        public enum EvaluationReviewStatus
        {
            NotStarted,
            InProgress,
            Approved,
            [DBValue("Pending")]
            AwaitingEmployeeAcknowledgement,
            [DBValue("Expired")]
            Removed,
            Submitted
        }

        public enum HowToCalculateEvaluationTotal
        {
            [DBValue("Manager")]
            ManagerSetNumericRange,
            Average,
            Sum,
            [DBValue("")]
            ManagerSetWordList,
            UsePoints,
            WeightedAverage
        }

        public enum EvaluationStartDateOption
        {
            HireDate,
            [DBValue("BenefitAdjustedDate")]
            MostRecentHireDate,
            [DBValue("First")]
            ManagersDiscretion,
            CreationDate,
            CurrentDate
        }

        public enum RecurrenceOffsetType
        {
            Years,
            Months,
            Days,
            None
        }
    }
}
