/*
 * Hosts a ServiceStack HTTP listener inside a Windows service and installs that service to run as
 * LocalSystem with automatic start. The host is initialised once when the service object is built,
 * starts listening on the given address when Windows starts the service, and stops when the
 * service stops. The installer registers the same service name the service uses and starts the
 * service as soon as installation finishes.
 */
using System.Configuration.Install;
using Installer = System.Configuration.Install.Installer;
using System.Security.Permissions;
using System.Web;
using System.ServiceProcess;
using System.ComponentModel;

using ServiceStack;
using Funq;
using ServiceStack.ServiceInterface;
using ServiceStack.WebHost.Endpoints;

using log4net;

using Syvetix.Logging;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller
{
    public class SyncControllerService : ServiceBase //Service to run in the background
    {
        private readonly AppHostHttpListenerBase appHost;
        private readonly string listeningOn;

        public SyncControllerService(AppHostHttpListenerBase appHost, string listeningOn)
        {
            ServiceName = "GSSyncControllerService";
            this.appHost = appHost;
            this.listeningOn = listeningOn;
            // Init runs here, once, so the host is configured before OnStart calls Start.
            appHost.Init();
        }

        protected override void OnStart(string[] args)
        {
            // Logging is set up on each start, before the listener opens.
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Service, "com.syvetix.sync", "com.syvetix.sync.controller", null);

            try
            {
                // A failure to start is rethrown out of OnStart, so the service does not reach the
                // running state.
                appHost.Start(this.listeningOn);
            }
            catch
            { throw; }
        }

        protected override void OnStop()
        {
            appHost.Stop();
        }
    }

    [RunInstaller(true)]
    public class SyncControllerServiceInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public SyncControllerServiceInstaller()
        {
            InitializeComponent();
        }

        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            // This lookup works only because the installed name matches the ServiceName set in
            // SyncControllerService.
            using (ServiceController sc = new ServiceController(this.serviceInstaller1.ServiceName))
            {
                sc.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.serviceInstaller1 = new ServiceInstaller();

            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "The Syvetix Sync Controller Service is responsible for performing actions requested by the Syvetix Sync Client.";
            this.serviceInstaller1.DisplayName = "Syvetix Sync Controller Service";
            this.serviceInstaller1.ServiceName = "GSSyncControllerService";
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
            this.serviceInstaller1.AfterInstall += serviceInstaller1_AfterInstall;
            // 
            // SyncControllerServiceInstaller
            // 
            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller1,
                this.serviceInstaller1});
        }
    }
}
