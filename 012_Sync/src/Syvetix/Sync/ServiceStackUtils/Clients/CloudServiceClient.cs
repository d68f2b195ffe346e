/*
 * Talks to the cloud sync service through a ServiceStack JSON client and keeps it signed in. The
 * constructor picks the service address, installs the JSON serializer and any proxy, optionally
 * posts a connection test, then posts an Auth request. The credentials come from
 * GetConnectionCreds: the user name is a company ID taken from an installed certificate, and the
 * password is a timestamp and thumbprint encrypted with that certificate's key. Every request goes
 * through the overridden Send, which retries after aggregate failures and signs in again when the
 * service answers unauthorized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Threading;
using QuaraNo;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceStackUtils.Serialization;
using ServiceStack.ServiceClient.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface.Auth;
using System.Globalization;
using ServiceStack.ServiceModel.Serialization;
using log4net;

namespace Syvetix.Sync.ServiceStackUtils.Clients
{
    public class CloudServiceClient : JsonServiceClient
    {
        /// <summary>
        /// Send counts down from this value. A request is rethrown once the countdown reaches zero.
        /// </summary>
        int RequestAttempts = 3;
        /// <summary>
        /// Only GetConnectionCreds reads this, to request a certificate when no usable one is
        /// installed.
        /// </summary>
        private readonly string RegKey;
        /// <summary>
        /// Set to 1 once the development sandbox validation callback has been added for the process.
        /// </summary>
        private static int devSandboxCallbackAdded;

        public static CloudServiceEnvironment DefaultEnvironment
        {
            get
            {
                // Gives Staging when the user domain matches "devdomain" in any case. A null
                // domain or any other domain gives Live.
                if (Environment.UserDomainName != null && Environment.UserDomainName.ToLower() == "devdomain") return CloudServiceEnvironment.Staging;
                return  CloudServiceEnvironment.Live;
            }
        }


        public static string GetCloudURI(CloudServiceEnvironment environment)
        {
            // This machine-name check runs before the switch, so on that machine the requested
            // environment is ignored.
            if (Environment.MachineName.ToLower() == "ax2012r2a")
                environment = CloudServiceEnvironment.DpiSyncTeam;

            switch (environment)
            {
                case CloudServiceEnvironment.Live:
                    return "https://sync.cloud.example/cloudservice/";
                case CloudServiceEnvironment.Staging:
                    return "https://devsandbox.example/cloudservice:master/";
                case CloudServiceEnvironment.Beta:
                    return "https://sync.cloud.example/cloudservice:beta/";
                case CloudServiceEnvironment.Sandbox:
                    return "https://devsandbox.example/cloudservice:maintenance/";
                case CloudServiceEnvironment.DpiSyncTeam:
                    return "https://devsandbox.example/cloudservice:dpisync/";
                case CloudServiceEnvironment.Local:
                    return System.Configuration.ConfigurationManager.AppSettings["CloudServiceUrl"] ?? "http://localhost:8081/cloudservice/";
                default:
                    // Any other enum value gives an empty address, and that empty address is what
                    // the constructor passes to the base client.
                    return string.Empty;
            }
        }

        /// <summary>
        /// TimeSpan.Zero makes the main constructor skip the connection test.
        /// </summary>
        public CloudServiceClient(string regKey) : this(regKey, System.TimeSpan.Zero)
        {           
        }

        public CloudServiceClient(string regKey, System.TimeSpan connectionTimeout) : this(regKey, connectionTimeout, DefaultEnvironment)
        {
        }

        public CloudServiceClient(string regKey, System.TimeSpan connectionTimeout, CloudServiceEnvironment environment)
            : base(GetCloudURI(environment))
        {
            // The key is stored before anything that can throw, because the sign-in below may
            // already need it.
            RegKey = regKey;
            try
            {
                //Ignore cert errors only for the development sandbox server...
                if (GetCloudURI(environment).Contains("devsandbox.example") && Interlocked.Exchange(ref devSandboxCallbackAdded, 1) == 0)
                {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += (ser, cert, chain, sslerror) =>
                    {
                        if (sslerror == SslPolicyErrors.None) return true;
                        HttpWebRequest webRequest = ser as HttpWebRequest;
                        return webRequest != null && webRequest.RequestUri != null
                            && string.Equals(webRequest.RequestUri.Host, "devsandbox.example", StringComparison.OrdinalIgnoreCase);
                    };
                }


                //Changed to use JsonNet 4.5
                JsonDataContractSerializer.UseSerializer(new JsonNETServiceStackSerializer());

                // A null proxy leaves the base client's proxy setting as it is.
                IWebProxy proxy = CloudProxyUtil.GetWebProxy(null);
                if (proxy != null) Proxy = proxy;

                // Only a positive timeout runs the test, and it applies to the test post alone.
                if (connectionTimeout > TimeSpan.Zero)
                {
                    //This wants to check the connection TO the cloud.
                    Timeout = connectionTimeout;

                    //Establish a connection to the Cloud
                    Post(new ConnectionTest());       //If there is no web proxy supplied at this point the exception is handled and the Cloud Client is created anyway so the applications can continue and deal with setting the web proxy later.

                    //Reset the timeout so the rest of the requests work..
                    Timeout = null;
                }

                // Sign-in runs last, after the proxy and serializer are in place, so the Auth post
                // travels the same way as later requests.
                Creds creds = GetConnectionCreds();

                Auth auth = new Auth
                {
                    provider = CredentialsAuthProvider.Name,
                    UserName = creds.UserName,
                    Password = creds.Password,
                    RememberMe = true
                };
                Post(auth);
            }
            catch (Exception ex)
            {
                // Every failure is logged and rethrown, so no half-built client is returned to the
                // caller.
                log.Debug("Problem in CloudServiceClient(string registrationKey)", ex);
                throw;
            }
        }

        public override StreamDeserializerDelegate StreamDeserializer
        {
            // Responses are read through JsonDataContractDeserializer instead of the base client's
            // default stream reader.
            get { return JsonDataContractDeserializer.Instance.DeserializeFromStream; }
        }

        public override TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            // cnt is decremented before each try. With RequestAttempts of 3, the first failure
            // logs attempt 3 - 2 = 1, and the third failure leaves cnt at 0 and rethrows.
            var cnt = RequestAttempts;
            TResponse returnVal;

            while (true)
            {
                cnt -= 1;
                try
                {
                    returnVal = base.Send<TResponse>(httpMethod, relativeOrAbsoluteUrl, request);
                }
                catch (AggregateException ae)
                {
                    log.Warn("Recieved aggregate exception on request. Attempt number " + (RequestAttempts - cnt), ae);
                    if (cnt <= 0) throw;
                    // Each aggregate failure waits one minute before the same request is sent
                    // again.
                    Thread.Sleep(60000);
                    continue;
                }
                catch (WebServiceException wse)
                {
                    // The match is on the message text in lower case. Other service errors, or
                    // running out of attempts, pass straight to the caller.
                    if (!wse.Message.ToLower().Contains("unauthorized") || cnt <= 0) throw;   //If it is a web exception and our message is unauthorized try again
                    log.Debug("Unauthorized exception recieved. Attempting to reauthenticate...", wse);
                    Creds creds = GetConnectionCreds();

                    Auth auth = new Auth
                    {
                        provider = CredentialsAuthProvider.Name,
                        UserName = creds.UserName,
                        Password = creds.Password,
                        RememberMe = true
                    };
                    Post(auth);
                    // After signing in again, the loop resends at once with no wait.
                    continue;
                }
                catch (Exception ee)
                {
                    // Any other exception is logged with the URL and rethrown without a retry.
                    log.Debug($"Exception sending request for {relativeOrAbsoluteUrl}", ee);
                    throw;
                }
                // Only a successful send reaches this line and leaves the loop.
                break;
            }

            return returnVal;
        }

        private Creds GetConnectionCreds()
        {
            //Changed to use LocalMachine cert store for SYSTEM account processes...
            StoreLocation cloudStore = WindowsIdentity.GetCurrent().IsSystem ? StoreLocation.LocalMachine : StoreLocation.CurrentUser;
            // SYSTEM-account processes read the LocalMachine store and all others read
            // CurrentUser.
            log.Debug("Attempting to get cert from location: " + cloudStore);

            CertManager.Instance.ConfigureForProduct(cloudStore, CertManager.ProductName.Cloud);

            CompanyInstalledCert cert = CertManager.Instance.SelectedCert;

            if (cert == null)
            {
                log.Debug("I need to find a cert to use");
                // Certificates with ParentCompanyID -1 are left out, so they can never supply the
                // user name.
                List<CompanyInstalledCert> certs = CertManager.GetInstalledUserCerts().Where(c => c.ParentCompanyID > -1).ToList();
                if (certs.Count == 0)
                {
                    try
                    {
                        log.Debug("No certs available. Attempting to get a cert using the registration key");
                        // This needs RegKey. A failure here is logged as fatal and ends the
                        // sign-in.
                        CertManager.RegToCert(RegKey);
                    }
                    catch (Exception e)
                    {
                        log.Fatal("Error calling RegToCert", e);
                        throw;
                    }
                    // The list is built again after RegToCert, because the new certificate must
                    // also pass the ParentCompanyID filter.
                    certs = CertManager.GetInstalledUserCerts().Where(c => c.ParentCompanyID > -1).ToList();
                    if (certs.Count == 0)
                    {
                        log.Fatal("Error creating new cert. Cert list was empty after RegToCert. Most likely cert was created with pcid -1.");
                        throw  new Exception("Error creating new cert. Cert list was empty after RegToCert. Most likely cert was created with pcid -1.");
                    }
                }
                else
                {
                    log.Debug("I found " + certs.Count + " certs I can try and use");
                }
                // When several certificates qualify, the first in the list is used and becomes the
                // selected certificate for the product.
                cert = certs.ToArray()[0];
                CertManager.Instance.SwapSelectedInstalledCert(cert);
            }
            else
            {
                log.Debug("I already have a cert to use. Using Cert for PCID: " + cert.ParentCompanyID);
            }
            // The user name is the company ID as text, for example "42".
            Creds returnCreds = new Creds {UserName = cert.ParentCompanyID.ToString()};

            try
            {
                // Setting en-US fixes how DateTime.UtcNow is turned into text. The setting stays
                // on the calling thread after this method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The plaintext is the ASCII text "UTC time|thumbprint". The true argument selects
                // OAEP padding, and the encrypted bytes are sent as Base64.
                returnCreds.Password = Convert.ToBase64String(((System.Security.Cryptography.RSACryptoServiceProvider)cert.TheCert.PrivateKey).Encrypt(System.Text.Encoding.ASCII.GetBytes(DateTime.UtcNow + "|" + cert.Thumbprint), true));
            }
            catch(Exception ex)
            {
                log.Error("Unable to encrypt cert private key.", ex);
                throw;
            }
            // The user name goes in front of the encrypted text, so with ID 42 the password is
            // "42|" followed by the Base64 string.
            returnCreds.Password = string.Format("{0}|{1}", returnCreds.UserName, returnCreds.Password);
            return returnCreds;
        }

        /// <summary>
        /// A value type that only carries the user name and password from GetConnectionCreds to the
        /// Auth request.
        /// </summary>
        private struct Creds
        {
            public string UserName;
            public string Password;
        }

        /// <summary>
        /// The logger is named after the declaring type, which is found at run time.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
