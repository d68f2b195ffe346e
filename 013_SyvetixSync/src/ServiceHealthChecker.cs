using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using log4net;
using SmartFormat;
using Syvetix.Logging;
using Syvetix.Logging.AppInfo;

namespace Syvetix.Sync
{
    public class ServiceHealthChecker
    {
        // Class constants

        private static readonly int killTimeoutSeconds = 30;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Performs a health check on a service, corrective actions if needed
        /// </summary>
        /// <param name="appID">App id used to check health</param>
        /// <param name="appNamespace">
        /// Would be the namespace label where the service can be found, ***MUST*** already be set up
        /// </param>
        public void CheckServiceHealthAndTryFixingIfNecessary(string appID, string appNamespace)
        {
            string serviceName;
            if (!AppIDs.ServiceNamesByAppID.TryGetValue(appID, out serviceName))
            {
                return;
            }
            
            log.DebugSmart("Checking status of service '{ServiceName}'.", new { ServiceName = serviceName });

            if (!IsServiceHealthy(serviceName))
            {
                log.DebugSmart("Service '{ServiceName}' is not running; attempting restart", new { ServiceName = serviceName });

                if (!TryRestartService(serviceName))
                {
                    log.DebugSmart("Could not restart service '{ServiceName}'; attempting reinstall", new { ServiceName = serviceName });
                    ReinstallService(appID, appNamespace, serviceName);                        
                    return;
                }
            }
        }

        /// <summary>
        /// Check if the service is running
        /// </summary>
        /// <param name="serviceName">Name of the service</param>
        /// <returns>Whether or not the service is running</returns>
        public bool IsServiceHealthy(string serviceName)
        {
            try
            {
                var controller = new ServiceController(serviceName);
                if (controller != null)
                {
                    if (controller.Status == ServiceControllerStatus.Running)
                    {
                        return true;
                    }

                    log.Debug("Status is " + controller.Status);
                }
            }
            catch (Exception e)
            {
                log.Debug(Smart.Format("Exception thrown checking if service '{ServiceName}' is running", new { ServiceName = serviceName }), e);
            }

            return false;            
        }
                
        /// <summary>
        /// Attempts to restart service and returns result
        /// </summary>
        /// <param name="serviceName">Name of the service</param>
        /// <returns>If the operation was successful or not</returns>
        public bool TryRestartService(string serviceName)
        {
            var quickTimeout = 60 * 1000;

            try
            {
                var controller = new ServiceController(serviceName);
                if (controller != null)
                {
                    var startTime = Environment.TickCount;
                    var timeout = TimeSpan.FromMilliseconds(quickTimeout);

                    // Step 1, stop service
                    if (controller.Status != ServiceControllerStatus.Stopped)
                    {
                        controller.Stop();
                        controller.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                    }

                    // Step 2, start service
                    var afterFirstPass = Environment.TickCount;
                    timeout = TimeSpan.FromMilliseconds(quickTimeout - (afterFirstPass - startTime));
                    controller.Start();
                    controller.WaitForStatus(ServiceControllerStatus.Running, timeout);

                    return true;
                }
            }
            catch (Exception e)
            {
                log.Debug(Smart.Format("Exception thrown trying to restart '{ServiceName}'", new { ServiceName = serviceName }), e);
            }

            return false;
        }

        /// <summary>
        /// Re-install using the installer we already have installed, and install fresh using latest file we can find... we can use the app id to figure out how to find the path . . . 
        /// DESIGNED TO BE RE-ENTRANT
        /// </summary>
        /// <param name="appID">Used to find all the relevant installers etc.</param>
        protected void ReinstallService(string appID, string appNamespace, string serviceName)
        {
            var timeout = 120 * 1000; // 2 minutes is pretty long for this

            try
            {
                // Get service install path
                var currentInstallInfo = RegistryWorker.GetInstalledAppInfo().FirstOrDefault(i => i.AppID == appID);
                var cloudInstallInfo = GSAppInfo.GetCloudAppInfoForNamespace(appNamespace).FirstOrDefault(i => i.AppID == appID);
                
                var serviceInstallPath = currentInstallInfo.InstallPath;

                log.DebugSmart("Going to try to uninstall, download, reinstall, and restart service '{ServiceName}'", new { ServiceName = serviceName }); 

                try
                {
                    var controller = new ServiceController(serviceName);
                    if (controller != null)
                    {
                        log.DebugSmart("Uninstalling service '{ServiceName}'", new { ServiceName = serviceName });

                        string output;
                        string error;
                        var uninstallExitCode = RunProcess(serviceInstallPath, " -uninstall", timeout, out output, out error);
                        if (uninstallExitCode != 0)
                        {
                            log.DebugSmart("Could not uninstall service '{ServiceName}', service may already be uninstalled.  Exit code: {ExitCode}, Error: {Error} Output: {Output}", new { ServiceName = serviceName, ExitCode = uninstallExitCode, Error = error, Output = output });
                        }
                        else
                        {
                            log.DebugSmart("Uninstalled '{ServiceName}'", new { ServiceName = serviceName });
                        }
                    }
                }
                catch
                {
                    log.DebugSmart("Exception uninstalling service  '{ServiceName}'. This is OK.", new { ServiceName = serviceName });
                }

                // get download uri
                var fileToDownload = cloudInstallInfo.URL;
                var downloadTo = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), Smart.Format("{AppID}.exe", new { AppID = appID }));
                try
                {
                    // download the installer
                    log.Debug("Downloading installer");
                    using (var wc = new WebClient())
                    {
                        wc.DownloadFile(fileToDownload, downloadTo);
                    }
                }
                catch (Exception e)
                {
                    log.Debug(Smart.Format("Error downloading file for re-install of service '{ServiceName}'", new { ServiceName = serviceName }), e);
                }

                // Run the installer if it was downloaded (we don't really care about this exit code)
                if (File.Exists(downloadTo))
                {
                    log.Debug("Running installer");
                    
                    string output;
                    string error;
                    var exitCode = RunProcess(
                        downloadTo,
                        string.Format(
                            "/SP /VERYSILENT /NORESTART /SUPRESSMSGBOXES /LOG=\"{0}\"",
                            Path.Combine(
                                LogConfigurator.GetLogDirectory(
                                    LogConfigurator.LogHostLocation.ServiceHost,
                                    "com.syvetix.sync"),
                                Smart.Format("{AppID}-installer.log", new { AppID = appID }))),
                        timeout,
                        out output,
                        out error,
                        appID + ".tmp");

                    if (exitCode != 0)
                    {
                        log.Debug(string.Format("Could not run service installer. Exit code: {0}\r\n\r\nError: {1}\r\n\r\nOutput: {2}", exitCode, error, output));
                    }
                    else
                    {
                        log.Debug("Installer completed successfully");
                    }
                }
                else
                {
                    log.Debug("Failed to download and run service installer file");
                }

                //
                // Re-install service
                //
                log.Debug("Installing service");
                string installOutput;
                string installError;
                var installExitCode = RunProcess(serviceInstallPath, " -install", timeout, out installOutput, out installError);
                if (installExitCode != 0)
                {
                    log.Debug(string.Format("Could not install service installer. Exit code: {0}\r\n\r\nError: {1}\r\n\r\nOutput: {2}", installExitCode, installError, installOutput));
                }
                else
                {
                    log.Debug("Service installed");
                }
            }
            catch (Exception e)
            {
                log.Debug(Smart.Format("Unexpected error occurred trying to reinstall service '{ServiceName}'", new { ServiceName = serviceName }), e);
            }
        }

        /// <summary>
        /// Runs a process, blocks, captures output, returns error and exit code.  Warning, since this captures output it is not suitable for long running processes!!!
        /// </summary>
        /// <param name="processName">Name of the process to run</param>
        /// <param name="arguments">Arguments to use</param>
        /// <param name="timeout">In milliseconds, how long to wait before moving on</param>
        /// <param name="output">Directly copied output (will never contain nulls)</param>
        /// <param name="error">Directly copied error (will never contain nulls)</param>
        /// <param name="processesToKillFirst">Names of processes to kill first, but not care about errors.  Useful for trying to kill processes like "dllhost" to unlock a COM dll . . .</param>
        /// <returns>Exit code of the process... BLOCKS until complete or timeout time passes</returns>
        private int RunProcess(string processName, string arguments, int timeout, out string output, out string error, params string[] processesToKillFirst)
        {
            var exitCode = 0;

            foreach (var processToKillFirst in processesToKillFirst)
            {
                TryKillProcessIfRunning(processToKillFirst, killTimeoutSeconds);
            }

            var startInfo = new ProcessStartInfo(processName);

            startInfo.Arguments = arguments;

            startInfo.RedirectStandardError = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardInput = true;

            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;

            log.Debug("Running: " + startInfo.FileName + " " + startInfo.Arguments);
            
            using (var process = Process.Start(startInfo))
            {
                var outputString = "";
                process.OutputDataReceived += (o, e) =>
                    { 
                        outputString += (e.Data + "\r\n"); 
                    };
                process.BeginOutputReadLine();

                var errorString = "";
                process.ErrorDataReceived += (o, e) =>
                    {
                        errorString += (e.Data + "\r\n");
                    };
                process.BeginErrorReadLine();

                process.WaitForExit(timeout);

                output = outputString;
                error = errorString;
                exitCode = process.ExitCode;
            }

            return exitCode;
        }
                
        /// <summary>
        /// Attempts to find and stop all running processes which match the given name.  WATCH OUT FOR PATH STRINGS USED WITH THIS!! 
        /// Silently ignores errors, but may work sometimes and thus allow re-installation etc.
        /// </summary>
        /// <param name="processName">Name of the process to kill</param>
        /// <param name="killTimeoutSeconds">How long to wait for the kill</param>
        private void TryKillProcessIfRunning(string processName, int killTimeoutSeconds)
        {
            try
            {
                var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName));

                foreach (var process in processes) 
                {
                    if (process != null) 
                    {
                        process.Kill();
                        process.WaitForExit(killTimeoutSeconds * 1000);
                    }
                }				
            }
            catch
            {
                // ignore errors
            }
        }
    }
}
