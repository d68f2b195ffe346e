/*
 * Identifies a benefit provider: a display name and information link for employees, plus the
 * accounting package's unique provider name.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class BenefitProvider : SyncCollectionMember
    {
        [SchemaDescription("Employee-friendly name for this provider.")]
        [MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Allows up to 300 characters, more than the 50 allowed for each of the two names.
        /// </summary>
        [SchemaDescription("The employee-friendly URL to see more information for this provider.")]
        [MaxLength(300)]
        public string ProviderURL { get; set; }

        [SchemaDescription("The ID uniquely identifying a provider within the accounting package.")]
        [MaxLength(50)]
        public string NativeProviderName { get; set; }
    }
}
