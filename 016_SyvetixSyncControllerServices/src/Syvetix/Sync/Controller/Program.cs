/*
 * Runs the controller either as a Windows service or, given a first argument, as an installer or
 * console host. With no arguments the shared app host is handed to SyncControllerService, and
 * -debug starts it directly. -install and -uninstall run the .NET installer and then add or remove
 * this machine's address in the ListenerPaths list kept in the cloud settings store.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Install;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using Syvetix.Logging;
using log4net;

namespace Syvetix.Sync.Controller
{
    internal static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Falls back to a wildcard https prefix when the ControllerListenerPath app setting is
        /// missing.
        /// </summary>
        private static string GetListenerPath()
        {
            return ConfigurationManager.AppSettings["ControllerListenerPath"] ?? "https://+/controllerservice/";
        }

        static void Main(string[] args)
        {
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Local, "com.syvetix.sync", "com.syvetix.sync.controller", null);
            var listener = new SyncControllerServiceAppHost();
            LogConfigurator.LogAssemblyVersions(Log);
            Log.Debug("Starting Up");
            if (args.Length > 0)
            {
                // Upper-casing makes the switch case-insensitive; an unrecognised first argument
                // does nothing and the process exits.
                switch (args[0].ToUpper())
                {
                    case "-INSTALL":
                    {
                        // Installer arguments are this executable's path followed by every
                        // argument after the switch, e.g. '-install /LogFile=x.log' gives [path,
                        // '/LogFile=x.log'].
                        var p = new List<string>();
                        p.Add(Assembly.GetExecutingAssembly().Location);
                        for (var i = 1; i < args.Length; i++)
                        {
                            p.Add(args[i]);
                        }

                        ManagedInstallerClass.InstallHelper(p.ToArray());
                        // Reached only if InstallHelper returned without throwing, so a failed
                        // install does not publish this machine's address.
                        RegisterListenerPath();
                    }
                        break;
                    case "-UNINSTALL":
                        ManagedInstallerClass.InstallHelper(new[] {"/u", Assembly.GetExecutingAssembly().Location});
                        DeregisterListenerPath();
                        break;
                    case "-DEBUG":
                        listener.Init();
                        listener.Start(GetListenerPath());
                        Log.DebugFormat("Listening at: {0}", GetListenerPath());
                        Console.WriteLine("Press <CTRL> + C to stop.");
                        // Blocks the main thread forever so the listener keeps serving until the
                        // process is stopped.
                        Thread.Sleep(Timeout.Infinite);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                var ServicesToRun = new ServiceBase[] {new SyncControllerService(listener, GetListenerPath())};
                ServiceBase.Run(ServicesToRun);
            }
        }

        private static void DeregisterListenerPath()
        {
            var settingsStore = new CloudSettingsStore();
            // Both the http and https forms for this host name are removed; the list is written
            // back and saved only when at least one entry matched.
            var oldPath = "http://" + Dns.GetHostName() + "/controllerservice";
            var dnsPath = "https://" + Dns.GetHostName() + "/controllerservice";
            var listenerPaths = settingsStore.Get<List<string>>("Syvetix.Sync.Controller.ListenerPaths") ?? new List<string>();
            var count = listenerPaths.RemoveAll(p => p == dnsPath || p == oldPath);
            if (count > 0)
            {
                settingsStore.Set("Syvetix.Sync.Controller.ListenerPaths", listenerPaths);

                try
                {
                    settingsStore.SaveToCloud();
                }
                catch (Exception e)
                {
                    Log.Fatal("Error saving data to cloud.", e);
                    // Rethrowing makes the uninstall command fail even though the service has
                    // already been uninstalled.
                    throw;
                }
            }
        }

        private static void RegisterListenerPath()
        {
            // The registered address is built from the DNS host name, not from the configured
            // listener prefix.
            var fullPath = "https://" + Dns.GetHostName() + "/controllerservice";
            Log.Debug("Registering listener path: " + fullPath);
            var settingsStore = new CloudSettingsStore();
            var listenerPaths = settingsStore.Get<List<string>>("Syvetix.Sync.Controller.ListenerPaths");
            if (listenerPaths == null)
            {
                Log.Debug("I have no listener paths. I guess I need to create a collection");
                listenerPaths = new List<string>();
            }

            // The Contains check keeps entries unique, so a repeated install adds nothing and
            // skips the cloud save.
            if (!listenerPaths.Contains(fullPath))
            {
                listenerPaths.Add(fullPath);
                settingsStore.Set("Syvetix.Sync.Controller.ListenerPaths", listenerPaths);
                Log.Debug("Saving to cloud...");

                try
                {
                    settingsStore.SaveToCloud();
                }
                catch (Exception e)
                {
                    Log.Fatal("Error saving data to cloud.", e);
                    throw;
                }
            }
        }
    }
}
