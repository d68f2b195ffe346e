/*
 * Registers this executable as an automatically started Windows service running as LocalSystem,
 * using the installers built in InitializeComponent, and starts the service once installation
 * finishes.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Syvetix
{
    [RunInstaller(true)]
    public partial class UpdaterServiceInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public UpdaterServiceInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the service is registered, so the service starts right away instead of
        /// waiting for the next boot.
        /// </summary>
        private void serviceInstaller1_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            ServiceController sc = new ServiceController(serviceInstaller1.ServiceName);
            sc.Start();
        }
    }
}
