using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using CloudService;
using Microsoft.Win32;
using QuaraNo;
using Syvetix;
using Syvetix.Logging.AppInfo;
using Syvetix.Sync;
using Xunit;

// Uses the registry keys the programs use (Mono keeps LocalMachine under /etc/mono/registry): puts the code back, removes the app key.
public class UpdaterTests : IDisposable
{
    const string Sw = @"SOFTWARE\Syvetix Software", AppKey = Sw + @"\Apps\" + AppIDs.AutomatorService;
    static readonly string bin = AppDomain.CurrentDomain.BaseDirectory, installer = Path.Combine(bin, "InstallerUtil.exe");
    readonly bool hadSw = Registry.LocalMachine.OpenSubKey(Sw) != null;
    readonly object code = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + Sw, "RegistrationCode", null);
    CloudServiceAppHost host;
    // A certificate from the registration stand-in signs in to the cloud stand-in (Mono's store would drop its key).
    static readonly Lazy<byte[]> pfx = new Lazy<byte[]>(() => new ZalnoTroService.ZalnoTroStandIn(Path.Combine(bin, "seed.txt")).SwapRegKey("ZT1001AA", "pw"));

    static void SetApp(string version, string installPath)
    {
        using (var k = Registry.LocalMachine.CreateSubKey(AppKey))
        {
            k.SetValue("Version", version);
            k.SetValue("InstallPath", installPath);
            k.SetValue("Namespace", "com.syvetix.sync");
        }
    }

    public void Dispose()
    {
        if (host != null) host.Stop();
        if (!hadSw) { Registry.LocalMachine.DeleteSubKeyTree(Sw, false); return; }
        using (var k = Registry.LocalMachine.CreateSubKey(Sw))
            if (code == null) k.DeleteValue("RegistrationCode", false); else k.SetValue("RegistrationCode", code);
        Registry.LocalMachine.DeleteSubKeyTree(AppKey, false);
    }

    // The cloud stand-in publishes version 1.2.0.0 of the automator; a managed exe serves as its installer.
    void StartCloud()
    {
        string dir = Path.Combine(bin, "cloud"), file = AppIDs.AutomatorService + ".exe";
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(Path.Combine(dir, "installers"));
        File.Copy(installer, Path.Combine(dir, "installers", file));
        host = new CloudServiceAppHost(dir);
        host.Data.Installers = new List<InstallerFile> { new InstallerFile { Namespace = "com.syvetix.sync", AppID = AppIDs.AutomatorService, MajorVersion = 1, MinorVersion = 2, File = file } };
        host.Init();
        host.Start(ConfigurationManager.AppSettings["CloudServiceUrl"]);
        SignIn(pfx.Value);
    }

    static void SignIn(byte[] cert)
    {
        CertManager.Instance.SwapSelectedInstalledCert(new CompanyInstalledCert(new X509Certificate2(cert, "pw")));
    }

    static int Main(params string[] args)
    {
        return (int)Assembly.Load("InstallerUtil").GetType("InstallerUtil.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
    }

    [Fact]
    public void RegistrationCodeIsSavedAndReadBack()
    {
        Assert.Equal(0, Main("SaveGSRegKey", " ZT1001AA "));
        var printed = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(printed);
        try { Main("GetGSRegKey"); } finally { Console.SetOut(console); }
        Assert.Equal("ZT1001AA", printed.ToString().Trim());
    }

    [Fact]
    public void CodeOfWrongLengthIsRefused()
    {
        Assert.Equal(0, Main("SaveGSRegKey", "ZT1001AA"));
        Assert.Equal(-1, Main("SaveGSRegKey", "ZT1001AAB"));
        Assert.Equal("ZT1001AA", new RegistryWorker().GetCompanyRegistrationCode());
    }

    [Fact]
    public void UpdateCheckDownloadsNewerCloudInstallerAndFindsNoneWhenVersionsMatch()
    {
        StartCloud();
        string downloaded = Path.Combine(bin, AppIDs.AutomatorService + ".exe");
        File.Delete(downloaded);
        SetApp("1.1.9.0", "/nowhere");
        Assert.Equal(new[] { "GSAutomatorService" }, new GSUpdater().CheckForUpdatesInInstalledApps());
        Assert.Equal(File.ReadAllBytes(installer), File.ReadAllBytes(downloaded));
        File.Delete(downloaded);
        SetApp("1.2.0.0", "/nowhere");
        Assert.Empty(new GSUpdater().CheckForUpdatesInInstalledApps());
        Assert.False(File.Exists(downloaded));
    }

    // No service can be started here (and none is installed), so the checker uninstalls the app, runs the cloud's installer and installs it again.
    [Fact]
    public void ServiceThatCannotBeRestartedIsReinstalledFromCloudInstaller()
    {
        StartCloud();
        string script = Path.Combine(bin, "app.sh"), log = script + ".log";
        string downloaded = Path.Combine(bin, AppIDs.AutomatorService + ".exe");
        File.Delete(log);
        File.Delete(downloaded);
        // The app leaves a helper running that keeps its error stream open; the checker does not wait for it.
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> \"" + log + "\"\nsleep 30 > /dev/null &\n");
        Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
        SetApp("1.0.0.0", script);
        // The checker downloads beside the entry assembly, which the test host lacks: it runs in a domain started from an exe here.
        AppDomain domain = AppDomain.CreateDomain("checker", null, AppDomain.CurrentDomain.SetupInformation);
        domain.ExecuteAssembly(installer);
        domain.SetData("pfx", pfx.Value);
        var watch = Stopwatch.StartNew();
        domain.DoCallBack(CheckAutomator);
        Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30));
        AppDomain.Unload(domain);
        Assert.Equal(new[] { "-uninstall", "-install" }, File.ReadAllLines(log));
        Assert.Equal(File.ReadAllBytes(installer), File.ReadAllBytes(downloaded));
        File.Delete(downloaded);
    }

    static void CheckAutomator()
    {
        SignIn((byte[])AppDomain.CurrentDomain.GetData("pfx"));
        new ServiceHealthChecker().CheckServiceHealthAndTryFixingIfNecessary(AppIDs.AutomatorService, "com.syvetix.sync");
    }
}
