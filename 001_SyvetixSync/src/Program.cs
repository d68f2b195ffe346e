/*
 * Installs or uninstalls this executable as a Windows service through the .NET installer, runs the
 * service's work once in the console, or hands control to the service host. The first argument is
 * upper-cased before matching, so "debug" and "-install" also match, and any other first argument
 * exits without doing anything.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Reflection;

namespace Syvetix.Sync
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            bool debug = false;

            Console.WriteLine("Starting");

            if (args.Length > 0)
            {
                switch (args[0].ToUpper())
                {
                    case "-INSTALL":
                        // The assembly path must come first; any further command-line arguments
                        // are passed through to the installer as options.
                        List<string> installArgs = new List<string>() { Assembly.GetExecutingAssembly().Location };
                        for (int i=1; i<args.Length; i++)
                        {
                            installArgs.Add(args[i]);
                        }
                        ManagedInstallerClass.InstallHelper(installArgs.ToArray());
                        Console.WriteLine("Installation successful.");
                        return;
                    case "-UNINSTALL":
                        // The "/u" switch makes the same helper uninstall instead.
                        ManagedInstallerClass.InstallHelper(new string[] { "/u", Assembly.GetExecutingAssembly().Location });
                        Console.WriteLine("Uninstallation successful.");
                        return;
                    case "DEBUG":
                        Console.WriteLine("debug flag found...");
                        debug = true;
                        break;
                    default:
                        return;
                }
            }

            if (debug)
            {
                Console.WriteLine("Started in debug mode");
                AutomatorService service = new AutomatorService();
                try
                {
                    // Runs the work directly on this thread without the service host, so errors
                    // are printed to the console.
                    service.DoWork();
                }
                catch (Exception exc)
                {
                    Console.WriteLine("Error: " + exc.ToString());
                } 
            }
            else ServiceBase.Run(new ServiceBase[] { new AutomatorService() });
        }
    }
}
