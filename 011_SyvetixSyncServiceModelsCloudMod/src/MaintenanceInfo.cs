/*
 * Internal class with no members, so it carries no data.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    class MaintenanceInfo
    {
    }
}
