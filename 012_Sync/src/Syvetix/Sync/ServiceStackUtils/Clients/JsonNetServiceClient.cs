/*
 * Sets the base URI and installs the replacement serializer, then optionally proves the server
 * answers before the constructor returns; afterwards responses are read through
 * JsonDataContractDeserializer.
 */
using System;
using log4net;
using System.Reflection;

using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Serialization;
using ServiceStack.ServiceClient.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceModel.Serialization;


namespace Syvetix.Sync.ServiceStackUtils.Clients
{
    public class JsonNetServiceClient : JsonServiceClient
    {
		#region Private properties
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
		
		#region Constructors
        public JsonNetServiceClient(string controllerUri, TimeSpan connectionTimeout)
        {
            try
            {
                this.SetBaseUri(controllerUri);
                // UseSerializer is a static call, so every JsonDataContractSerializer user in the
                // process is affected, not just this client.
                JsonDataContractSerializer.UseSerializer(new JsonNETServiceStackSerializer());

                // A zero or negative timeout skips the connection test entirely.
                if (connectionTimeout > TimeSpan.Zero)
                {
	            	this.Timeout = connectionTimeout;
	            	Get(new ConnectionTest()); //We don't care what the conn.test response is, just whether we get one at all... :)
	            	// Clears the short test timeout so later requests don't inherit it; a failed
	            	// Get skips this line, but the constructor then throws anyway.
	            	this.Timeout = null;
                }
            }
            catch (Exception ex)
            {
                log.Debug("Problem in SyncControllerServiceClient(string controllerUri)", ex);
                // Rethrows with the original stack trace after logging.
                throw;
            }
        }
		#endregion
		
		
        public override StreamDeserializerDelegate StreamDeserializer
        {
            get { return JsonDataContractDeserializer.Instance.DeserializeFromStream; }
        }
    }
}
