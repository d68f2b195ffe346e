/*
 * Holds one scored criterion in an employee evaluation, pairing an EvaluationCriteria object with
 * a required integer score and optional manager and employee feedback text.
 */
using System;
using Syvetix.Sync.DataStructures;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Evals;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeEvaluationCriteriaScore : SyncCollectionMember
	{
        [SchemaDescription("The criteria this score is for")]
        public EvaluationCriteria Criteria { get; set; }

        /// <summary>
        /// Score is a non-nullable int, so an unset score reads as 0; the feedback strings have no
        /// MaxLength attribute, unlike most strings in these types.
        /// </summary>
        [SchemaDescription("Score on this criteria")]
        [RequiredColumn]
        public int Score { get; set; }

        [SchemaDescription("Manager feedback comments")]
        public String ManagerFeedback { get; set; }

        [SchemaDescription("Employee feedback comments")]
        public String EmployeeFeedback { get; set; }

    }
}
