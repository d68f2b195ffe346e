using System;
using System.Linq;
using System.Text;

using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace QuaraNo
{
    public class ClientMessageInspector : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            System.Globalization.CultureInfo theCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = theCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = theCulture;

            //stick on the http header we'll check on the server

            HttpRequestMessageProperty httpRequestProperty = null;
            if (request.Properties.ContainsKey(HttpRequestMessageProperty.Name))
            {
                httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
            }
            else
            {
                httpRequestProperty = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
            }

            //add a token if we have a cert
            
            if (CertManager.Instance.SelectedCert != null)
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 theCert = CertManager.Instance.SelectedCert.TheCert;

                string tokenVal = CertManager.Instance.NewToken? theCert.SerialNumber: theCert.Thumbprint;
                
                string encryptedVal = Convert.ToBase64String(  ((System.Security.Cryptography.RSACryptoServiceProvider)theCert.PrivateKey).Encrypt(System.Text.Encoding.ASCII.GetBytes((DateTime.UtcNow.ToString() + "|" + tokenVal))
                                , true));

                string theSecurityToken = string.Format("{0}|{1}", CertManager.Instance.SelectedCert.ParentCompanyID, encryptedVal);
                if (CertManager.Instance.NewToken)
                {
                    theSecurityToken = string.Format("{0}|{1}|{2}", CertManager.Instance.SelectedCert.ParentCompanyID, encryptedVal, theCert.Thumbprint);
                }

                httpRequestProperty.Headers["GSSToken"] = theSecurityToken;

                if (!string.IsNullOrEmpty(CertManager.Instance.DataPassword))
                {
                    httpRequestProperty.Headers["GSSDataPassword"] = CertManager.Instance.DataPassword;
                }
            }

            httpRequestProperty.Headers["ProductName"] = CertManager.Instance.ConfigProductName.ToString();

            httpRequestProperty.Headers["MachineName"] = System.Environment.MachineName;

            request.Properties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        
            //this value returned from BeforeSendRequest is used as "correlationState" in  AfterReceiveReply
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            //get the session token and stick it in our config
            HttpResponseMessageProperty httpResponseProperty = null;
            if (reply.Properties.ContainsKey(HttpResponseMessageProperty.Name))
            {
                httpResponseProperty = (HttpResponseMessageProperty)reply.Properties[HttpResponseMessageProperty.Name];
            }

            if (httpResponseProperty != null)
            {
                CertManager.Instance.SessionToken = httpResponseProperty.Headers["GSSessionToken"];
            }
        }
    }
}
