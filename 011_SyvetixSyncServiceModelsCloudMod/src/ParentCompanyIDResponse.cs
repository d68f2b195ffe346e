/*
 * Returns the parent company ID as a non-nullable integer.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ParentCompanyIDResponse
    {
        public int ParentCompanyID { get; set; }
    }
}
