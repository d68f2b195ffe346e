/*
 * Returns the companies still being created as a list; Company has a constructor that turns each
 * one into a listing row.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response returning a listing of all Companies currently 
    /// being created in the Sync system (not yet completed).
    /// </summary>
    public class IncompleteCompaniesResponse
    {
        public List<IncompleteCompany> Companies { get; set; }
    }
}
