/*
 * Points a sign-on SOAP client at a URL from the app settings, using a fixed default address when
 * that setting is missing.
 */
namespace QuaraNo.MELREVIKSecureService {
    using System.Xml.Serialization;

    public class SignOnService : SignOnServiceSoapClient {
        public SignOnService() {
            string value = System.Configuration.ConfigurationManager.AppSettings["SignOnServiceUrl"] ?? "https://www.signon-portal.example/webservices/singlesignonservice/signonservice.asmx";
            // Replacing the address here overrides whatever address the base client's
            // configuration supplied.
            this.Endpoint.Address = new System.ServiceModel.EndpointAddress(value);
        }
    }
}
