using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Evals;
namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeEvaluation : SyncCollectionMember
    {
        /// <summary>
        /// The evaluation policy for this evaluation
        /// </summary>
        [SchemaDescription("The evaluation policy for this evaluation"), RequiredColumn]
        public EvaluationPolicy EvaluationPolicy { get; set; }

        /// <summary>
        /// Creation time of the employee evaluation
        /// </summary>
        [SchemaDescription("The creation time of this employee evaluation"), RequiredColumn]
        public DateTime CreatedTimeUTC { get; set; }

        /// <summary>
        /// Removed time of the employee evaluation
        /// </summary>
        [SchemaDescription("Time this evaluation was removed")]
        public DateTime? RemovedTimeUTC { get; set; }

        /// <summary>
        /// Submitted time of the employee evaluation
        /// </summary>
        [SchemaDescription("TODO;KJONES")]
        public DateTime? SubmittedTimeUTC { get; set; }

        /// <summary>
        /// Approved time of the employee evaluation
        /// </summary>
        [SchemaDescription("TODO;KJONES")]
        public DateTime? ApprovedTimeUTC { get; set; }

        /// <summary>
        /// Email of the admin creating tthe employee evaluation
        /// </summary>
        [SchemaDescription("The e-mail address of the admin that created this evaluation"), MaxLength(50)]
        public string CreatedByAdminEmail { get; set; }

        /// <summary>
        /// Employee ID of the manager creating the employee evaluation
        /// </summary>
        [SchemaDescription("The employee (manager) who created this evaluation"), RequiredColumn]
        public Employee CreatedByEmployee { get; set; }

        /// <summary>
        /// Depending on the status of the review, controls what the employee and admins can see/change
        /// </summary>
        [SchemaDescription("Current review status of the evaluation"), RequiredColumn]
        public Enums.EvaluationReviewStatus ReviewStatus { get; set; }

        /// <summary>
        /// Optional overall comments from the manager
        /// </summary>
        [SchemaDescription("Overall comments from the manager")]
        public string OverallManagerFeedback { get; set; }

        /// <summary>
        /// Whether this record is active or not
        /// </summary>
        [SchemaDescription("Indicates whether or not this evaluation is active")]
        public bool? Active { get; set; }

        /// <summary>
        /// The due date of this evaluation
        /// </summary>
        [SchemaDescription("The due date of this evaluation")]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// The date this evaluation was actually performed
        /// </summary>
        [SchemaDescription("The date this evaluation was actually performed")]
        public DateTime? ActualEvaluationDate { get; set; }

        /// <summary>
        /// Optional comment of the signature of the manager performing the evaluation. Should be just the username
        /// </summary>
        [SchemaDescription("Name of the user who completed the employee evaluation"), MaxLength(100)]
        public string Signature { get; set; }

        /// <summary>
        /// The decimal representation of the overall score of this evaluation
        /// </summary>
        [SchemaDescription("Decimal representaion of the overall score")]
        public decimal? OverallScore { get; set; }


        /// <summary>
        /// This collection holds the employee's scores on each criteria
        /// </summary>
        [SchemaDescription("This collection holds the employee's scores on each criteria")]
        public SyncCollection<EmployeeEvaluationCriteriaScore> CriteriaScores { get; set; }

        public EmployeeEvaluation() { }
    }
}
