using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using static Syvetix.Sync.Schema.Enums;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// Represents a relation to the employee, such as a dependent.
    /// </summary>
    public class EmployeeRelation : SyncCollectionMember
    {
        /// <summary>
        /// The order of this object.
        /// </summary>
        [SchemaDescription("Integer specifying order of relation"), PrimaryKey, RequiredColumn]
        public int Order { get; set; }

        /// <summary>
        /// Employee Relation type
        /// </summary>
        [SchemaDescription("What manner of relation this is for the employee")]
        public RelationType RelationType { get; set; }

        /// <summary>
        /// First name of the Relation
        /// </summary>
        [SchemaDescription("First name"), MaxLength(60)]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the Relation
        /// </summary>
        [SchemaDescription("Last Name"), MaxLength(60)]
        public string LastName { get; set; }

        /// <summary>
        /// Middle initial of the Relation
        /// </summary>
        [SchemaDescription("Middle initial"), MaxLength(2)]
        public string MiddleInitial { get; set; }

        /// <summary>
        /// Social security number of the Relation
        /// </summary>
        [SchemaDescription("Social security number"), MaxLength(15)]
        public string SSN { get; set; }

        /// <summary>
        /// Relation' Employee relationship
        /// </summary>
        [SchemaDescription("Relation's relationship to the employee")]
        public RelationToEmployee? RelationToEmployee { get; set; }

        /// <summary>
        /// Relation's birthdate
        /// </summary>
        [SchemaDescription("Date of birth")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Employee's comments about this relation
        /// </summary>
        [SchemaDescription("Employee comments regarding relation"), MaxLength(100)]
        public string Comments { get; set; }

        /// <summary>
        /// Gender of the Relation
        /// </summary>
        [SchemaDescription("Gender")]
        public Gender? Gender { get; set; }

        /// <summary>
        /// Relation's contact information
        /// </summary>
        [SchemaDescription("Relation's adress, phone numbers, e-mail, etc.")]
        public ContactInformation ContactInformation { get; set; }

        /// <summary>
        /// Whether the Relation smokes or not
        /// </summary>
        [SchemaDescription("Indicates whether or not this dependent smokes")]
        public bool? IsSmoker { get; set; }

        /// <summary>
        /// Whether the employee has this dependent
        /// </summary>
        [SchemaDescription("Indicates whether this an active dependent")]
        [RequiredColumn]
        public bool Active { get; set; }

        /// <summary>
        /// Relation Student status
        /// </summary>
        [SchemaDescription("Student status")]
        [RequiredColumn]
        public StudentStatus StudentStatus { get; set; }

        public EmployeeRelation() { }
    }
}
