namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to a request to log an error in the cloud components (MM AppServer, MM Database, AWS)
    /// </summary>
    public class CloudErrorLogResponse
    {
    }
}
