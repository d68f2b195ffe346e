/*
 * Maps a tax code to a local code and adds descriptive, type and jurisdiction fields.
 * SpecialTaxCode and LocalMapping both carry PrimaryKey, so together they form the row's key, and
 * one tax code can appear with several local mappings.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{

    public class MappedTaxCode : SyncCollectionMember
    {
        [SchemaDescription("The tax code used by the state")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(30)]
        public string SpecialTaxCode { get; set; }


        [SchemaDescription("The code used by your accounting package")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(25)]
        public string LocalMapping { get; set; }

        
        [SchemaDescription("What the tax is for")]
        [MaxLength(150)]
        public string Description { get; set; }


        [SchemaDescription("The type of code")]
        [RequiredColumn]
        [MaxLength(25)]
        public string Type { get; set; }

       
        [SchemaDescription("What state and type of tax")]
        [MaxLength(25)]
        public string DescriptivePrefix { get; set; }

       
        /// <summary>
        /// RecordTypeID is the only optional integer here, and it has no length or range attribute.
        /// </summary>
        [SchemaDescription("TODO")]
        public int? RecordTypeID { get; set; }

     
        [SchemaDescription("Tax Code Jurisdiction")]
        [MaxLength(25)]
        [RequiredColumn]
        public string Jurisdiction { get; set; }

      
        [SchemaDescription("The type of tax")]
        [MaxLength(50)]
        [RequiredColumn]
        public string TaxType { get; set; }


        /// <summary>
        /// EmployeeVisible is a non-nullable int rather than a bool, so it accepts any integer and
        /// reads as 0 when unset.
        /// </summary>
        [SchemaDescription("Determines if the code shows up on employee pay records")]
        [RequiredColumn]
        public int EmployeeVisible { get; set; }

    }

}
