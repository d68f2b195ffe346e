using System;
using System.Collections.Generic;
using System.Linq;

using System.Security.Cryptography.X509Certificates;

using System.IO.Compression;

using QuaraNo.ZalnoTroPublic;
using System.ComponentModel;

namespace QuaraNo
{
    public sealed class CertManager // singleton
    {
        #region ////  VARIABLES  ////

        public bool NewToken = false; //false to use thumbprint, true to use serial number.

        //the selected cert
        private CompanyInstalledCert selectedCert = null;


        //password for data in this app.
        private string dataPassword = null;

        private StoreLocation? storeLocationToUse = null; //if this is null we assume CurrentUser
        
        //the product in use
        public enum ProductName { Unspecified, TFC, Connector, SyncService, SyncPortal, VelvaVexUpdater, DPI };        
              
        public string SessionToken = null;
        private ProductName productName = ProductName.Unspecified;

        //safety check
        private const string ZALNOTROTOKENv1 = "ZalnoTro";
        private const string GSRegKeyDefaultPW = "GSRegKeyPFX";

        private X509KeyStorageFlags? keySetType = null;

        #region singleton stuff

        private static readonly Lazy<CertManager> lazy = new Lazy<CertManager>(() => new CertManager());

        public static CertManager Instance { get { return lazy.Value; } }

        private CertManager() //ensures no more can be made
        {
        }

        #endregion singleton stuff

        #endregion

        #region ///  PROPERTIES  ///

        public CompanyInstalledCert SelectedCert
        {
            get
            {
                return selectedCert;
            }
        }

        public string DataPassword
        {
            get
            {
                if (dataPassword == null) 
                {
                    dataPassword = Guid.NewGuid().ToString();
                }
                return dataPassword;
            }
            set
            {
                dataPassword = value;
            }
        }
                
        public StoreLocation StoreLocationToUse
        {
            get
            {
                return storeLocationToUse ?? StoreLocation.CurrentUser;
            }
        }

        public static bool CanAccessLocalMachineStore
        {
            get
            {          
                try
                {
                    X509Store testStore = new X509Store(StoreName.My, StoreLocation.LocalMachine); //might say Failed if not an admin....	
                    testStore.Open(OpenFlags.ReadOnly);
                    testStore.Close();
                }
                catch
                {
                    return false;
                }
                return true;

            }
        }

        public ProductName ConfigProductName
        {
            get { return productName; }
        }

        #endregion

        #region ///  PUBLIC METHODS  ///

        public void ConfigureForProduct(StoreLocation storeToUse, ProductName myProduct)
        {
            ConfigureForProduct(storeToUse, myProduct, null);
        }

        public void ConfigureForProduct(StoreLocation storeToUse, ProductName myProduct,
                                        X509KeyStorageFlags? keysetTypeFlag)
        {
            storeLocationToUse = storeToUse;
            productName = myProduct;

            if (keysetTypeFlag != null)
            {
                keySetType = keysetTypeFlag; //persistKeySet is always turned on when set here.
            }
        }

        ////allows this singleton to replace its stored CompanyInstalledCert reference
        /// for swapping between logged in users.
        public void SwapSelectedInstalledCert(CompanyInstalledCert toSelect)
        {
            selectedCert = toSelect;
        }

        public void SetUpForInternalSkeletonKey()
        {
            var theCert = (from cic in CertManager.GetInstalledUserCerts().Where(cic => cic.ParentCompanyID == 14638)
                           select cic).FirstOrDefault();

            if (theCert != null)
            {
                CertManager.Instance.SwapSelectedInstalledCert(theCert);
            }
        }


        public static X509Certificate2 RegToCert(string regKey)
        {
            string error = "";
            return RegToCert(regKey, out error);
        }


        /// unlike other calls in here this one returns an unpassworded cert
        public static X509Certificate2 RegToCert(string regKey, out string error)
        {
            error = "";
            var zalnoTro = new ZalnoTro();

            var certBytes = zalnoTro.SwapRegKey(regKey, GSRegKeyDefaultPW);
            
            if (certBytes == null || certBytes.Length == 0)
            {
                error += "RegToCert returned null from webservice.\r\n";
                throw new Exception("RegToCert returned null from webservice.");
            }

            InstallUserCertFromFile(certBytes, GSRegKeyDefaultPW);
            error += "Cert installation complete...\r\n";

            //make a cert.  
            X509Certificate2 newCert;

            if (Instance.keySetType != null)
            {
                error += "Constructing cert, specifying keysettype...\r\n";
                newCert = new X509Certificate2(certBytes, GSRegKeyDefaultPW, X509KeyStorageFlags.PersistKeySet | (X509KeyStorageFlags)Instance.keySetType);
            }
            else
            {
                error += "Constructing cert, not specifying keysettype...\r\n";
                newCert = new X509Certificate2(certBytes, GSRegKeyDefaultPW, X509KeyStorageFlags.PersistKeySet);
            }

            return newCert;
        }

        private static void InstallUserCertFromFile(string fileName, string password = "")
        {
            X509Certificate2 cert = null;
            if (!string.IsNullOrEmpty(password))
            {
                cert = new X509Certificate2(fileName, password);
            }
            else
            {
                cert = new X509Certificate2(fileName);
            }
            InstallUserCert(cert);
        }

        
        private static void InstallUserCertFromFile(byte[] certBytes, string password = null)
        {
            X509Certificate2 cert = null;
            if (!string.IsNullOrEmpty(password))
            {
                if (Instance.keySetType != null)
                {
                    cert = new X509Certificate2(certBytes, password, X509KeyStorageFlags.PersistKeySet | (X509KeyStorageFlags)Instance.keySetType);
                }
                else
                {
                    cert = new X509Certificate2(certBytes, password, X509KeyStorageFlags.PersistKeySet);
                }
            }
            else
            {
                cert = new X509Certificate2(certBytes);
            }
            InstallUserCert(cert);
        }           

      
      
        
        public void ClearSelectedCert()
        {
            selectedCert = null;
        }

        
        public static void InstallUserCert(X509Certificate2 cert)
        {
            try
            {
                X509Store store = new X509Store(StoreName.My, Instance.StoreLocationToUse);
                store.Open(OpenFlags.ReadWrite);
                try
                {
                    store.Add(cert);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error adding cert to store.", ex);
                }
                finally
                {
                    store.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to install Cert in CertManager.", ex);
            }
        }

        public static List<CompanyInstalledCert> GetInstalledUserCerts()
        {
            string error = "";
            return GetInstalledUserCerts(out error);
        }


        //keeps certs in our PKI.
        public static List<CompanyInstalledCert> GetInstalledUserCerts(out string error)
        {    
            try
            {
                error = String.Format("starting search for certs, cert:{0}\r\n", Instance.SelectedCert?.ToString());
                List<CompanyInstalledCert> myCerts = new List<CompanyInstalledCert>();

                X509Store store = new X509Store(StoreName.My, Instance.StoreLocationToUse);
                store.Open(OpenFlags.ReadOnly);   //opening causes refreshcertificatelist (or something, loads a fresh list from the actual storage)
                try
                {

                    foreach (X509Certificate2 cert in store.Certificates)
                    {
                        if (cert.Issuer.Contains(ZALNOTROTOKENv1))
                        {
                            if (cert.HasPrivateKey)
                            {
                                //hasprivatekey literally reads from our certificate STORE
                                //it does not actually parse out if the private key is present etc.
                                //so explicit check for this
                            
                                bool privateKeyExists = false;
                                try 
                                {
                                    cert.PrivateKey.ToString();
                                    privateKeyExists = true;

                                    myCerts.Add(new CompanyInstalledCert(cert));
                                }
                                catch
                                {
                                    error += String.Format("Couldn't create CompanyInstalledCert(privateKeyExists:[{0}]), thumbprint: {1}\r\n", privateKeyExists.ToString(), cert.Thumbprint);
                                }
                            }
                            else
                            {
                                error += string.Format("skipped a cert in the store because cert.HasPrivateKey was false, which sounds like a bad certificate install somehow.  It should be true, even if the private key file is gone. thumb:{0}\r\n", cert.Thumbprint);
                            }
                        }
                    }
                }
                finally
                {
                    store.Close();
                }
                //order by thumbprint
                myCerts = myCerts.OrderBy(r => r.TheCert.Thumbprint).ToList();
                error += string.Format("found [{0}] certs in store\r\nthumbprints:\r\n{1}", myCerts.Count, string.Join(",", myCerts.Select(r => r.TheCert.Thumbprint+string.Format("({0})",r.ParentCompanyID)) ));
                
                try
                {
                    var companyIDs = myCerts.Select(c => c.ParentCompanyID.ToString()).Distinct().ToList();
                    error += string.Format("distinct PCIDs({0})\r\n", string.Join(",", companyIDs));
                    var zalnoTro = new ZalnoTro();
                    var revokedCertThumbprints = zalnoTro.RevokedCertThumbprints(companyIDs.ToArray()).ToList();
                    revokedCertThumbprints.Sort();
                    error += string.Format("Revoked thumbs are:\r\n{0}", string.Join(",", revokedCertThumbprints));

                    if (revokedCertThumbprints != null)
                    {
                        var revokedThumbs = revokedCertThumbprints.ToList();
                        myCerts.RemoveAll(c => revokedThumbs.Contains(c.TheCert.Thumbprint));
                    }

                    error += string.Format("validated list and trimmed to [{0}] valid certs\r\n", myCerts.Count);

                    if (myCerts.Count == 1)
                    {
                        error += string.Format("Only one cert found: {0}({1})", myCerts[0].ToString(), myCerts[0].TheCert.Thumbprint);
                    }
                }
                catch (Exception ex)
                {
                    error += string.Format("Error calling validcertlist():{0}\r\n",ex.ToString());

                    //return all that we found
                }
                
                return myCerts;
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to get installed certs in CertManager.", ex);
            }
        }

        #endregion
    }
}
