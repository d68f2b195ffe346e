/*
 * Names the cloud environments a CloudServiceClient can be built for.
 */
namespace Syvetix.Sync.ServiceStackUtils.Clients
{
    public enum CloudServiceEnvironment
    {
        Live,
        Staging,
        Beta,
        Sandbox,
        DpiSyncTeam,
        Local
    }
}
