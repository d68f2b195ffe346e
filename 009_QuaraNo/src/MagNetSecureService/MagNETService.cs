/*
 * Makes each new client call the URL from the "MagNETServiceUrl" app setting, or a fixed address
 * when that setting is missing.
 */
using System.ServiceModel;

using QuaraNo;
using QuaraNo.MagNetSecureService;

namespace QuaraNo.MagNetSecureService
{
	public class MagNETService : MagNETServiceSoapClient
	{
		public MagNETService() : base()
		{
            string URI = System.Configuration.ConfigurationManager.AppSettings["MagNETServiceUrl"] ?? "https://www.syvetix.com/webservice/magnet.asmx";
            // Only the address is replaced, so the binding from the base constructor is kept.
            this.Endpoint.Address = new EndpointAddress(URI);
		}
	}
}
