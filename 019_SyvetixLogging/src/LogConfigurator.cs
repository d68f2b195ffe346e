/*
 * Sets up log4net for one application and finds its log files. ConfigureLogging stores the log
 * file path, app ID, namespace and a derived module name as global context properties, then loads
 * and watches an XML config. Paths are built in a chain: GetLogRoot picks a base folder by host
 * location, GetLogDirectory appends the namespace and creates that folder, and GetLogFilePath
 * appends "{appID}.log". The GetLogFiles overloads list logs across the root, within one
 * namespace, or for one app. LogAssemblyVersions records the versions of the binaries next to this
 * library.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Syvetix.Logging
{
    public static class LogConfigurator
    {
        public enum LogHostLocation
        { Client, Server, Local, Service, ServiceHost, AppData, ControlCenter, SpecificPath }

        /// <summary>
        /// When configFileLocation is null, the config is "Setup.{hostLocation}.xml" beside this
        /// library's assembly.
        /// </summary>
        public static void ConfigureLogging(LogHostLocation hostLocation, string appNamespace, string appID, string configFileLocation = null)
        {
            // Computing the path also creates the namespace folder, before log4net is configured.
            log4net.GlobalContext.Properties["LogFileName"] = GetLogFilePath(hostLocation, appNamespace, appID);
            log4net.GlobalContext.Properties["AppID"] = appID;
            // LoggingModule below lowercases the namespace and capitalizes the first letter of its
            // last dotted segment: "com.syvetix.fileAndPay" gives "Fileandpay". A namespace with
            // no dot uses the whole string, and an empty one throws in Substring.
            log4net.GlobalContext.Properties["AppNamespace"] = appNamespace;

            //postfix is to match legacy library/module configuration
            //for example: com.syvetix.yef module is Yef
            log4net.GlobalContext.Properties["LoggingModule"] =
                appNamespace.ToLower().Substring(appNamespace.LastIndexOf('.') + 1, 1).ToString().ToUpper() +
                appNamespace.ToLower().Substring(appNamespace.LastIndexOf('.') + 2);

            // The properties are set first so they already exist when the config is read.
            // ConfigureAndWatch reloads it when the file changes.
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(configFileLocation ?? GetConfigPath(hostLocation)));
        }

        private static string GetConfigPath(LogHostLocation hostLocation)
        {
            // GetExecutingAssembly is the assembly holding this code, so Service resolves to
            // "Setup.Service.xml" in this library's folder.
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), string.Format("Setup.{0}.xml", hostLocation));
        }

        public static string GetLogFilePath(LogHostLocation hostLocation, string appNamespace, string appID)
        {
            return Path.Combine(GetLogDirectory(hostLocation, appNamespace), string.Format("{0}.log", appID));
        }

        public static string GetLogDirectory(LogHostLocation hostLocation, string appNamespace)
        {
            string logPath = Path.Combine(GetLogRoot(hostLocation), appNamespace);
            if (logPath != null)
            {
                if (!Directory.Exists(logPath))
                {
                    // CreateDirectory also creates any missing parent folders, including under the
                    // Server share.
                    Directory.CreateDirectory(logPath);
                }
            }

            return logPath;
        }

        /// <summary>
        /// AppData gives a per-user root. Server gives a fixed UNC share. Every other location
        /// shares the machine-wide CommonApplicationData root. SpecialFolderOption.Create makes the
        /// special folder if it is missing, but not the "Syvetix Software" subfolder.
        /// </summary>
        public static string GetLogRoot(LogHostLocation hostLocation = LogHostLocation.Client)
        {
            string logRoot = null;
            switch (hostLocation)
            {
                case LogHostLocation.AppData:
                    logRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Syvetix Software");
                    break;
                case LogHostLocation.Client:
                case LogHostLocation.Local:
                case LogHostLocation.Service:
                case LogHostLocation.ServiceHost:
                case LogHostLocation.ControlCenter:
                case LogHostLocation.SpecificPath:
                    logRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), "Syvetix Software");
                    break;
                case LogHostLocation.Server:
                    logRoot = @"\\logserver.example\logs\";
                    break;
            }

            return logRoot;
        }

        public static string[] GetLogFiles(LogHostLocation hostLocation)
        {
            // "*.log*" also matches rolled files such as "x.log.1". This overload searches every
            // namespace folder, and throws DirectoryNotFoundException if the root does not exist.
            return Directory.GetFiles(GetLogRoot(hostLocation), "*.log*", SearchOption.AllDirectories);
        }

        public static string[] GetLogFiles(LogHostLocation hostLocation, string appNamespace)
        {
            // GetLogDirectory creates the folder first, so a new namespace yields an empty array
            // rather than an exception.
            return Directory.GetFiles(GetLogDirectory(hostLocation, appNamespace), "*.log*", SearchOption.AllDirectories);
        }

        public static string[] GetLogFiles(LogHostLocation hostLocation, string appNamespace, string appID)
        {
            // Returns the expected path without checking that it exists, and leaves out rolled
            // backups.
            return new string[] { GetLogFilePath(hostLocation, appNamespace, appID) };
        }

        public static void LogAssemblyVersions(log4net.ILog log)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Assembly Versions: ");

            // The test is on uppercased name endings without a dot, so it is case-insensitive and
            // matches any name ending in those letters.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Where(f => f.ToUpper().EndsWith("DLL") || f.ToUpper().EndsWith("EXE")))
            {
                try
                {
                    // A file whose version info cannot be read is skipped by the empty catch.
                    // FileVersion can be empty for files without a version resource.
                    FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(file);
                    sb.AppendLine(Path.GetFileName(fileVersion.FileName) + " " + fileVersion.FileVersion);
                }
                catch { }
            }

            log.Info(sb.ToString());
        }
    }
}
