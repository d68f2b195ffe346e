using System;
using System.Security.Cryptography.X509Certificates;

namespace QuaraNo
{
    public class CompanyInstalledCert
    {
        X509Certificate2 cert = null;
        string companyName = null;
        public X509Certificate2 TheCert { get { return cert; } }
        int parentCompanyID = -1;

        public CompanyInstalledCert(X509Certificate2 cert)
        {
            this.cert = cert;
            ParseCertInfo();
        }

        public override string ToString()
        {
            return String.Format("{0} ({1})", companyName, parentCompanyID);
        }

        public string ToVerboseString()
        {
            return ToString() + String.Format("|Thumb:{0}", TheCert.Thumbprint);
        }

        private void ParseCertInfo()
        {
            if (!string.IsNullOrEmpty(cert.FriendlyName)) //the company name is the friendly name
            {
                companyName = cert.FriendlyName;
            }

            if (cert.Subject != null)
            {
                string[] certSubjSplit = cert.Subject.Split('-');
                if (certSubjSplit.Length > 1)
                {
                    parentCompanyID = int.Parse(certSubjSplit[1]);
                }
            }
        }

        public string CompanyName { get { return companyName; } }
        public int ParentCompanyID { get { return parentCompanyID; } }
        public string Thumbprint { get { return cert.Thumbprint; } }
    }
}
