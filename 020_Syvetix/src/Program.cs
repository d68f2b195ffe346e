/*
 * Chooses what to do from the first command-line argument, which is compared without regard to
 * case. -install and -uninstall register or remove this executable through ManagedInstallerClass,
 * and DEBUG runs the work loop in the console. Any other argument does nothing. With no arguments,
 * the process is handed to the Service Control Manager.
 */
using System.Configuration.Install;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Reflection;

namespace Syvetix
{
    static class Program
    {
        static void Main(string[] args)
        {

            bool DebugModePresent = false;
            Console.WriteLine("Starting");
            if (args.Length > 0) {
                switch (args[0].ToUpper())
                {
                    case "-INSTALL":
                        var list = new List<string>();
                        list.Add(Assembly.GetExecutingAssembly().Location);
                        // Arguments after the switch are passed through after the assembly path,
                        // so "-install /x" gives [path, "/x"].
                        for (int i = 1; i < args.Length; i++)
                            list.Add(args[i]);

                        ManagedInstallerClass.InstallHelper(list.ToArray());
                        Console.WriteLine("Installation successful.");
                        break;
                    case "-UNINSTALL":
                        // /u makes InstallHelper uninstall the assembly at this path.
                        ManagedInstallerClass.InstallHelper(new string[] { "/u", Assembly.GetExecutingAssembly().Location });
                        Console.WriteLine("Uninstallation successful.");
                        break;
                    case "DEBUG":
                        Console.WriteLine("debug flag found...");
                        DebugModePresent = true;
                        break;
                    default:
                        break;
                }
                if (DebugModePresent) {
					Console.WriteLine("Started in debug mode");
                    UpdaterService us = new UpdaterService();
                    try
                    {
                        // DoWork is called directly, which skips OnStart, so LogConfigurator is
                        // not run. DoWork loops forever and returns only by throwing.
                        us.DoWork();
                    }
                    catch (Exception ex) {
                        Console.WriteLine("Error: " + ex.ToString());
                    }
                }
            } else {
				ServiceBase.Run(new ServiceBase[] { new UpdaterService() });
			}
        }
    }
}
