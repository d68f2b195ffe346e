/*
 * Exercises CertManager against a local ZalnoTro service host that answers registration codes from
 * a seed file, with Mono's certificate store redirected into a fresh directory for this run. The
 * static constructor prepares that directory and the seed once. Each test instance then starts the
 * host and resets CertManager to the CurrentUser store for the Cloud product with no selected
 * certificate. Dispose closes the host afterward.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using QuaraNo;
using Xunit;

public class CertManagerTests : IDisposable
{
    /// <summary>
    /// Store root under the test binaries. It is deleted and recreated on each run so certificates
    /// from earlier runs do not linger.
    /// </summary>
    static readonly string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store");
    readonly System.ServiceModel.ServiceHost host;

    static CertManagerTests()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir); // Mono keeps this run's certificate store and keys here
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        // Each seed row starts with a registration code. The tests expect REG-OK to give
        // ParentCompanyID 42, REG-SK to give 14638, and REG-REVOKED (marked revoked) to be left
        // out of listings. REG-UNKNOWN has no row.
        File.WriteAllText(Path.Combine(dir, "seed.txt"), "REG-OK,1001,42\nREG-REVOKED,2002,77,revoked\nREG-SK,3003,14638\n");
    }

    public CertManagerTests()
    {
        // The host belongs to the test instance, so each test gets a freshly started service, and
        // Dispose closes it before the next test begins.
        host = ZalnoTroService.ZalnoTroStandIn.Start("http://127.0.0.1:47810/ZalnoTro.svc", Path.Combine(dir, "seed.txt"));
        CertManager.Instance.ConfigureForProduct(StoreLocation.CurrentUser, CertManager.ProductName.Cloud);
        // Clearing the selection stops a certificate chosen by an earlier test from carrying over
        // into the next one.
        CertManager.Instance.ClearSelectedCert();
    }

    public void Dispose() { host.Close(); }

    // Mono's X509Store.Add drops the private key; certmgr installs the issued PFX with its key.
    static X509Certificate2 RegToCertAndCertmgr(string code)
    {
        X509Certificate2 cert = CertManager.RegToCert(code);
        string pfx = Path.Combine(dir, code + ".pfx");
        // The PFX is exported with password pw so that certmgr can import it with -p pw into the
        // user's My store.
        File.WriteAllBytes(pfx, cert.Export(X509ContentType.Pkcs12, "pw"));
        // Waiting for certmgr to exit ensures the keyed certificate is installed before the caller
        // lists certificates.
        Process.Start(new ProcessStartInfo("certmgr", "-add -c -p pw My " + pfx) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
        return cert;
    }

    [Fact]
    public void RegistrationCodeGivesCertInStoreSelectedForProduct()
    {
        X509Certificate2 cert = CertManager.RegToCert("REG-OK");
        var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        Assert.Single(store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false));
        Assert.DoesNotContain(CertManager.GetInstalledUserCerts(), c => c.Thumbprint == cert.Thumbprint); // stored without its key

        cert = RegToCertAndCertmgr("REG-OK");
        // Only entries with a ParentCompanyID above -1 are considered, and exactly one of them
        // must match the thumbprint.
        CompanyInstalledCert found = CertManager.GetInstalledUserCerts().Where(c => c.ParentCompanyID > -1).Single(c => c.Thumbprint == cert.Thumbprint);
        CertManager.Instance.SwapSelectedInstalledCert(found);
        Assert.Equal(42, CertManager.Instance.SelectedCert.ParentCompanyID);
        Assert.Equal(CertManager.ProductName.Cloud, CertManager.Instance.ConfigProductName);
    }

    [Fact]
    public void UnknownRegistrationCodeIsRefused()
    {
        Exception ex = Assert.Throws<Exception>(() => CertManager.RegToCert("REG-UNKNOWN"));
        // The exact message text is asserted, so any change to its wording in RegToCert breaks
        // this test.
        Assert.Equal("RegToCert returned null from webservice.", ex.Message);
    }

    [Fact]
    public void ListingDropsRevokedCertsAndSkeletonKeyPicksItsParentCompany()
    {
        X509Certificate2 revoked = RegToCertAndCertmgr("REG-REVOKED");
        X509Certificate2 sk = RegToCertAndCertmgr("REG-SK");
        var listed = CertManager.GetInstalledUserCerts();
        Assert.DoesNotContain(listed, c => c.Thumbprint == revoked.Thumbprint);
        Assert.Contains(listed, c => c.Thumbprint == sk.Thumbprint && c.ParentCompanyID == 14638);
        // Expected to select the installed REG-SK certificate, whose parent company is 14638.
        CertManager.Instance.SetUpForInternalSkeletonKey();
        Assert.Equal(sk.Thumbprint, CertManager.Instance.SelectedCert.Thumbprint);
    }
}
