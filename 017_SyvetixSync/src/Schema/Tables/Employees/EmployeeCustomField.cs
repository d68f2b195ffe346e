/*
 * Describes one custom field on an employee: a key back to the source data, a .NET type name, an
 * on/off flag, a label and the value as text.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeCustomField : SyncCollectionMember
    {
        [RequiredColumn]
        [PrimaryKey]
        [MaxLength(100)]
        [SchemaDescription("Put information here that will allow the adapter to map back to the data source")]
        public String DatabaseKey { get; set; }

        [RequiredColumn]
        [MaxLength(50)]
        [SchemaDescription("The .NET data type")]
        public String DataType { get; set; }

        [RequiredColumn]
        [SchemaDescription("Indicates whether this field should be accessible via Syvetix Online")]
        public Boolean Enabled { get; set; }

        [RequiredColumn]
        [MaxLength(50)]
        [SchemaDescription("A label for this field to be displayed on Syvetix Online")]
        public String FieldLabel { get; set; }

        /// <summary>
        /// FieldValue is a string whatever DataType says, so a reader converts it by the type named
        /// there; for a DataType naming Int32, a FieldValue of "42" parses to 42.
        /// </summary>
        [MaxLength(50)]
        [SchemaDescription("The value of the field (must conform to the indicated data type)")]
        public String FieldValue { get; set; }
    }
}
