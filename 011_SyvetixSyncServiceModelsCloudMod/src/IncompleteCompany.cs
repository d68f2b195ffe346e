/*
 * Holds a company still being created: its workspace ID, workspace company ID, name and EIN.
 */
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    [Serializable]
    public class IncompleteCompany
    {
        public int WorkspaceID { get; set; }
        public string WorkspaceCompanyID { get; set; }
        public string Name { get; set; }
        public string EIN { get; set; }
    }
}
