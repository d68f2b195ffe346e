// Stands in for the ZalnoTro registration web service: SwapRegKey and RevokedCertThumbprints over BasicHttpBinding.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using Mono.Security.X509;

namespace ZalnoTroService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ZalnoTroStandIn : QuaraNo.ZalnoTroPublic.ZalnoTro
    {
        readonly Dictionary<string, string[]> seed; // code -> company ID, parent company ID[, revoked]
        readonly List<string[]> revoked = new List<string[]>(); // parent company ID, thumbprint
        readonly RSA issuerKey = new RSACryptoServiceProvider(2048);

        public ZalnoTroStandIn(string seedFile)
        {
            seed = File.ReadAllLines(seedFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(',').Select(s => s.Trim()).ToArray()).ToDictionary(p => p[0], p => p.Skip(1).ToArray());
        }

        public byte[] SwapRegKey(string regKey, string passWord)
        {
            string[] s;
            if (regKey == null || !seed.TryGetValue(regKey, out s)) return null;
            // Mono.Security writes the key's numbers at their full width, so one that begins with a zero byte is not DER
            // and the PFX loads without its private key under Mono: such a key is drawn again.
            RSACryptoServiceProvider key;
            RSAParameters k;
            do { key = new RSACryptoServiceProvider(2048); k = key.ExportParameters(true); }
            while (new[] { k.D, k.DP, k.DQ, k.InverseQ }.Any(b => b[0] == 0));
            byte[] serial = Guid.NewGuid().ToByteArray();
            serial[0] &= 0x7F;
            var builder = new X509CertificateBuilder(3) { SerialNumber = serial, IssuerName = "CN=ZalnoTro", SubjectName = "CN=" + s[0] + "-" + s[1],
                NotBefore = DateTime.UtcNow.AddDays(-1), NotAfter = DateTime.UtcNow.AddYears(2), SubjectPublicKey = key, Hash = "SHA256" };
            var cert = new X509Certificate(builder.Sign(issuerKey));
            if (s.Length > 2 && s[2] == "revoked")
                lock (revoked) revoked.Add(new[] { s[1], new System.Security.Cryptography.X509Certificates.X509Certificate2(cert.RawData).Thumbprint });
            var pfx = new PKCS12 { Password = passWord };
            pfx.AddCertificate(cert);
            pfx.AddPkcs8ShroudedKeyBag(key);
            return pfx.GetBytes();
        }

        public string[] RevokedCertThumbprints(string[] companyIDs)
        {
            lock (revoked) return revoked.Where(r => companyIDs.Contains(r[0])).Select(r => r[1]).ToArray();
        }

        public byte[] CreateCert(string companyID, string passWord, string auth, string companyName) { throw new NotSupportedException(); }
        public string CreateGartaVioForGoWeb(string companyID, string password, string auth, string CompanyName) { throw new NotSupportedException(); }
        public QuaraNo.ZalnoTroPublic.ZalnoTroReturnAuth ValidateCert(string GartaVio, string CallingMethod) { throw new NotSupportedException(); }
        public string[] ValidCertList(string[] companyIDs) { throw new NotSupportedException(); }

        public static ServiceHost Start(string url, string seedFile)
        {
            var host = new ServiceHost(new ZalnoTroStandIn(seedFile), new Uri(url));
            host.AddServiceEndpoint(typeof(QuaraNo.ZalnoTroPublic.ZalnoTro), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:47809/ZalnoTro.svc";
            Start(url, args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt"));
            Console.WriteLine("ZalnoTro stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
