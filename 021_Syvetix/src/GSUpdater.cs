using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Xml.Serialization;
using Syvetix.Logging;
using Syvetix.Logging.AppInfo;
using log4net;
using Syvetix.Sync;

namespace Syvetix
{
    /// <summary>
    /// Keeps the apps recorded in the registry current. It compares each app's local version with
    /// the version listed in the cloud for its namespace, downloads newer installers next to this
    /// assembly, stops the matching Windows service, and runs each installer silently with a
    /// timeout.
    /// </summary>
    public class GSUpdater
    {
        /// <summary>
        /// RunProcess returns one of these values. Success means the process exited with code 0.
        /// TimedOut means it was still running after the install timeout and was killed by name.
        /// FinishedWithError covers a nonzero exit code or an exception while starting or waiting.
        /// </summary>
        public enum ProcessRunResult { Success, TimedOut, FinishedWithError }

        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Both timeouts are in seconds and are multiplied by 1000 where they are used. The install
        /// timeout bounds each installer run, and the kill timeout bounds the wait after each Kill.
        /// </summary>
        int installTimeoutSeconds = 90;
        int killTimeoutSeconds = 30;

        #region Health Check Installed Apps

        /// <summary>
        /// Builds a fresh ServiceHealthChecker for every registry entry and hands it that app's ID
        /// and namespace. Entries are processed one after another in registry order.
        /// </summary>
        public void CheckInstalledAppsHealth()
        {
            log.Debug("Checking installed app health.");
            RegistryWorker.GetInstalledAppInfo().ForEach(app => {
                ServiceHealthChecker hc = new ServiceHealthChecker();
                hc.CheckServiceHealthAndTryFixingIfNecessary(app.AppID, app.Namespace);
            }
            );
        }

        #endregion
        

        #region Update Installed Apps

        /// <summary>
        /// Runs the whole update pass. GetUpdatesToRun downloads the installers, and each path it
        /// returns is then handled in turn. Exceptions from a single installer are logged so the
        /// loop moves on to the next one. An exception outside that inner handler, such as one
        /// thrown while stopping a service, ends the pass.
        /// </summary>
        public void UpdateInstalledApps()
        {
            log.Debug("Updating Installed Apps.");
            try
            {
                List<string> updatesToRun = GetUpdatesToRun();
                foreach(string updateToRun in updatesToRun)
                {
                    // The installer's file name without its extension is taken as the app ID, so a
                    // download saved as Foo.exe is treated as app "Foo".
                    string appID = Path.GetFileNameWithoutExtension(updateToRun);
                    try
                    {
                        // An unknown app ID only produces a warning here, and its installer still
                        // runs below without any service having been stopped.
                        string serviceName = AppIDs.ServiceNamesByAppID[appID];
                        // The service named "GSUpdaterService" is left running while its installer
                        // runs. Every other mapped service is stopped first, so its executable can
                        // be replaced.
                        if (!serviceName.Equals("GSUpdaterService"))
                        {
                            StopService(serviceName);
                        }
                    }
                    catch(KeyNotFoundException)
                    {
                        log.Warn(string.Format("Unable to update {0}. App not found in the list of currently used GS apps.", appID));
                    }
                    
                    log.Debug("There's an update to install... doing so now for " + updateToRun);
                    if (File.Exists(updateToRun))
                    {

                        try
                        {
                            string processFileName = Path.GetFileName(updateToRun);
                            // The installer log goes into the log directory for
                            // "com.syvetix.sync". It is named after the installer's full file
                            // name, so Foo.exe writes Foo.exe-installer.log.
                            string logFilePath =
                                Path.Combine(LogConfigurator.GetLogDirectory(LogConfigurator.LogHostLocation.SpecificPath, "com.syvetix.sync"),
                                            processFileName + "-installer.log");
                            string processResultString;
                            // The extra "<appID>.tmp" name is passed to TryKillProcessIfRunning,
                            // which strips the extension before looking up processes by name.
                            ProcessRunResult runResult = RunProcess(updateToRun, "/SP /VERYSILENT /NORESTART /SUPRESSMSGBOXES /LOG=\"" + logFilePath + "\"", installTimeoutSeconds, killTimeoutSeconds, out processResultString, appID + ".tmp");

                            switch (runResult)
                            {
                                case ProcessRunResult.Success:
                                    log.Debug("Update run completed." + updateToRun);
                                    break;

                                case ProcessRunResult.TimedOut:
                                    // At this point the installer has already been killed by name,
                                    // and nothing checks whether the install actually completed.
                                    log.Debug("Operation timed out. Hopefully it finished...");
                                    break;

                                case ProcessRunResult.FinishedWithError:
                                    log.Warn("Update run failed.\r\n\r\n" + processResultString);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Debug("Error running the updater process for " + updateToRun, ex);
                        }
                    }
                    else
                    {
                        // File.Exists is false only when the file was removed after DownloadUpdate
                        // returned its path. This is because GetUpdatesToRun adds a path only
                        // after a successful download.
                        log.Debug("We tried to download a file for updating, but that file did not exist.  This update will not install: " + updateToRun);
                    }
                }

            }
            catch(Exception ex)
            {
                log.Debug("Error updating installed apps", ex);
            }
        }
        #endregion

        #region Check Updates To Installed Apps

        // Used to determine which services need to be restarted after the update operation has run
        // Changes that merely update a Service executable will not have any effect unless the Service
        // is immediately restarted.
        public List<string> CheckForUpdatesInInstalledApps()
        {
            // GetUpdatesToRun downloads every outdated installer during this call as well, so
            // checking and updating each perform their own downloads.
            log.Debug("Checking for updates in Installed Apps.");
           
            List<string> results = new List<string>();

            List<string> updatesToRun = GetUpdatesToRun();
            foreach(string updateToRun in updatesToRun)
            {
                string appID = Path.GetFileNameWithoutExtension(updateToRun);
                // The dictionary indexer throws KeyNotFoundException for an app ID without a
                // service mapping. Nothing catches it here, so it reaches the caller.
                results.Add(AppIDs.ServiceNamesByAppID[appID]);
            }
            return results;
        }
        #endregion

        /// <summary>
        /// Reads the installed apps from the registry and fetches cloud app info once per distinct
        /// namespace. It matches each installed app to a cloud entry by AppID and downloads the
        /// installer whenever the cloud version is newer. The result holds the local paths of
        /// successful downloads. Any exception stops the scan, and the paths gathered up to that
        /// point are returned.
        /// </summary>
        List<string> GetUpdatesToRun()
        {
            List<string> downloadedFiles = new List<string>();
            try
            {
                List<GSAppInfo> installedApps = RegistryWorker.GetInstalledAppInfo();
                
                //Get all namespaces for installed apps
                List<string> namespaces = installedApps.Select(s => s.Namespace).Distinct().ToList();

                //Get all Cloud app info for the namespaces in the registry
                Dictionary<string, List<GSAppInfo>> cloudAppInfoDictionaryByNamespace = new Dictionary<string, List<GSAppInfo>>();
                // Each namespace is queried once, even when several installed apps share it,
                // because the namespaces were deduplicated above.
                foreach(string ns in namespaces)
                {
                    List<GSAppInfo> cloudAppInfo = GSAppInfo.GetCloudAppInfoForNamespace(ns);
                    cloudAppInfoDictionaryByNamespace[ns] = cloudAppInfo;
                }

                //For each installed app, try and get it from the cloud with the same app id. 
                foreach (GSAppInfo localAppInfo in installedApps)
                {
                    if (cloudAppInfoDictionaryByNamespace.ContainsKey(localAppInfo.Namespace))
                    {
                        // Only the first cloud entry with the same AppID is used. Installed apps
                        // that have no cloud entry are skipped.
                        GSAppInfo cloudAppInfo = cloudAppInfoDictionaryByNamespace[localAppInfo.Namespace].FirstOrDefault(s => s.AppID == localAppInfo.AppID);
                        if(cloudAppInfo != null)
                        {
                            if (NeedsUpdate(localAppInfo, cloudAppInfo))
                            {
                                log.Debug(string.Format("App needs update. LocalVersion:{0}.{1}.{2}.{3}, RemoteVersion:{4}.{5}.{6}.{7}",
                                    localAppInfo.MajorVersion,
                                    localAppInfo.MinorVersion,
                                    localAppInfo.BuildVersion,
                                    localAppInfo.PrivateVersion,
                                    cloudAppInfo.MajorVersion,
                                    cloudAppInfo.MinorVersion,
                                    cloudAppInfo.BuildVersion,
                                    cloudAppInfo.PrivateVersion));
                                //download the file and add it to the list of things to do an upgrade on
                                string downloadedFile = DownloadUpdate(cloudAppInfo.URL);
                                // A null result means the download failed and was already logged,
                                // so that app is left out of the returned list.
                                if (downloadedFile != null)
                                {
                                    downloadedFiles.Add(downloadedFile);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                log.Debug("Error checking for apps to update", ex);
            }

            return downloadedFiles;
        }

        #region Utility

        /// <summary>
        /// Looks up processes by the file name without directory or extension, so "C:\dir\Foo.exe"
        /// matches every running process named "Foo". Each match is killed, and the method waits up
        /// to killTimeoutSeconds for it to exit. The try wraps the whole loop, so the first failure
        /// silently skips any remaining processes.
        /// </summary>
        private void TryKillProcessIfRunning(string processName, int killTimeoutSeconds)
        {
            //kill any other installers that might be running
            try
            {
                foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName)))
                {
                    if (p != null)
                    {
                        p.Kill();
                        p.WaitForExit(killTimeoutSeconds * 1000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Kills any running copy of the executable, plus the extra names, before launching it
        /// without a window or shell. It then waits for the install timeout and turns the outcome
        /// into a ProcessRunResult. The error string is set only for FinishedWithError.
        /// </summary>
        private ProcessRunResult RunProcess(string processName, string arguments, int installTimeoutSeconds, int killTimeoutSeconds, out string error, params string[] processesToKillFirst)
        {
            TryKillProcessIfRunning(processName, killTimeoutSeconds);

            foreach (string processToKill in processesToKillFirst)
            {
                TryKillProcessIfRunning(processToKill, killTimeoutSeconds);
            }

            ProcessStartInfo startInfo = new ProcessStartInfo(processName);
            startInfo.Arguments = arguments;
            startInfo.RedirectStandardError = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardInput = true;
            // The .NET Process class requires UseShellExecute to be false when standard streams
            // are redirected.
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;

            Process process = null;
            string errorString = "";

            log.Debug("Running: " + startInfo.FileName + " " + startInfo.Arguments);

            try
            {
                process = new Process();
                process.StartInfo = startInfo;
                process.ErrorDataReceived += (o, e) => { errorString += e.Data + "\r\n"; };

                process.Start();

                process.WaitForExit(installTimeoutSeconds * 1000);

                // Still running after the wait means a timeout. The process is killed by its
                // executable name, which also ends any other process that has the same name.
                if (!process.HasExited)
                {
                    TryKillProcessIfRunning(processName, killTimeoutSeconds);
                    error = null;
                    return ProcessRunResult.TimedOut;
                }
                else
                {
                    if (process.ExitCode != 0)
                    {
                        // For example, an installer exiting with code 5 yields "Exit code nonzero:
                        // 5".
                        error = "Exit code nonzero: " + process.ExitCode;
                        return ProcessRunResult.FinishedWithError;
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception, the error text is whatever errorString already holds with the
                // exception details appended.
                errorString = errorString + "Error running Process.\r\n\r\n" + ex.ToString();
                error = errorString;
                return ProcessRunResult.FinishedWithError;
            }
            error = null;
            return ProcessRunResult.Success;
        }

        /// <summary>
        /// Saves the last path segment of the URL as the file name in the directory of the
        /// executing assembly. A path of /apps/Foo.exe has the segments "/", "apps/" and "Foo.exe",
        /// so the file becomes Foo.exe there. The local path is returned, or null on any failure.
        /// </summary>
        private string DownloadUpdate(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                string strippedFileName = uri.Segments[uri.Segments.Length - 1];

                string destinationPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strippedFileName);

                // Ends any running process named after the target file first, so a running copy
                // does not hold the destination file while it is written.
                TryKillProcessIfRunning(destinationPath, killTimeoutSeconds);

                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(url, destinationPath);
                }
                log.Debug("Downloaded file: " + destinationPath);
                return destinationPath;
            }
            catch (Exception ex)
            {
                log.Debug("Error while downloading update.  URL:  " + url, ex);
            }

            return null;
        }

        bool NeedsUpdate(GSAppInfo localAppInfo, GSAppInfo cloudAppInfo)
        {
            bool needsUpdate = false;

            if (cloudAppInfo.MajorVersion > localAppInfo.MajorVersion ||
                (cloudAppInfo.MajorVersion == localAppInfo.MajorVersion && cloudAppInfo.MinorVersion > localAppInfo.MinorVersion) ||
                (cloudAppInfo.MajorVersion == localAppInfo.MajorVersion && cloudAppInfo.MinorVersion == localAppInfo.MinorVersion && cloudAppInfo.BuildVersion > localAppInfo.BuildVersion) ||
                (cloudAppInfo.MajorVersion == localAppInfo.MajorVersion && cloudAppInfo.MinorVersion == localAppInfo.MinorVersion && cloudAppInfo.BuildVersion == localAppInfo.BuildVersion && cloudAppInfo.PrivateVersion > localAppInfo.PrivateVersion))
            {
                needsUpdate = true;
            }
            return needsUpdate;
        }
        #endregion

        #region Stop Service
        /// <summary>
        /// Stops the service only when it is not already stopped and waits up to 60 seconds for the
        /// Stopped state. WaitForStatus throws when that time runs out, and the exception is only
        /// logged, so the caller goes on to run the installer anyway.
        /// </summary>
        private void StopService(string serviceName)
        {
            log.Debug("Stopping service " + serviceName);
            int millisecondsTimeout = 60000;
            try
            {
                var service = new ServiceController(serviceName);
                if (service != null)
                {
                    TimeSpan timeout = TimeSpan.FromMilliseconds(millisecondsTimeout);

                    if (service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug(String.Format("Exception thrown trying to restart '{0}'", serviceName), ex);
            }
        }
        #endregion

    }
}
