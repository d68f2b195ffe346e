namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Since ConnectionTest only requires a Status response, a ConnectionTestResponse contains no properties.
    /// </summary>
    public class ConnectionTestResponse
    {
    }
}
