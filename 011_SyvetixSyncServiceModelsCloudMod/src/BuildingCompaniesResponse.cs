/*
 * Answers the building companies request with a list of Company rows, covering companies being
 * synchronized and those still under construction.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response returning a listing of all Companies currently 
    /// being synchronized by the Sync system, as well as those currently
    /// being constructed
    /// </summary>
    public class BuildingCompaniesResponse
    {
        public List<Company> Companies { get; set; }
    }
}
