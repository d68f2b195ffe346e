/*
 * Request that carries a workspace's address lines, city, state, zip, contact name and company
 * name under its ID; its reply is empty and returns no data.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class WorkspaceInfo : IReturn<WorkspaceInfoResponse>
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// A plain int, so an unset ID goes out as 0.
        /// </summary>
        public int WorkspaceID { get; set; }
    }

    public class WorkspaceInfoResponse
    {

    }
}
