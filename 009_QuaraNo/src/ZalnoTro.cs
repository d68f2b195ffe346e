/*
 * Builds the ZalnoTro service client and points it at the ZalnoTroUrl app setting. When that
 * setting is missing, it uses a built-in address instead.
 */
using QuaraNo.Properties;
using System.ServiceModel;


namespace QuaraNo
{
    //client service for certs 
    public class ZalnoTro : ZalnoTroPublic.ZalnoTroClient
    {
        public ZalnoTro()
        {
            string endpointUrl = System.Configuration.ConfigurationManager.AppSettings["ZalnoTroUrl"] ?? "https://www.online-services.example/webservices/ZalnoTroService/ZalnoTro.svc";

            this.Endpoint.Address = new EndpointAddress(endpointUrl);
        }
    }
}
