namespace Syvetix.Sync
{
    /// <summary>
    /// Representation of a sync object.
    /// </summary>
    public class SyncObject
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets the name of the temp table.
        /// </summary>
        /// <value>The name of the temp table.</value>
        public string TempTableName
        {
            get
            {
                // must have the same # as the main table's to avoid conflicts, so we assume that CompanyID has been populated
                return string.Format("{0}TABLE{1}", this.Name, this.CompanyID);
            }
        }

        /// <summary>
        /// Gets the name of the checksum table.
        /// </summary>
        /// <value>The name of the checksum table.</value>
        public string ChecksumTableName
        {
            get
            {
                // must have the same # as the main table's to avoid conflicts, so we assume that CompanyID has been populated
                return string.Format("{0}_Checksums{1}", this.Name, this.CompanyID);
            }
        }

        /// <summary>
        /// Gets or sets the primary keys.
        /// </summary>
        /// <value>The primary keys.</value>
        public string[] Keys { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance supports checksums.
        /// </summary>
        /// <value><c>true</c> if this instance supports checksums; otherwise, <c>false</c>.</value>
        public bool SupportsChecksums { get; set; }

        /// <summary>
        /// Gets or sets the company ID.
        /// </summary>
        /// <value>The company ID.</value>
        public string CompanyID { get; set; }
    }
}
