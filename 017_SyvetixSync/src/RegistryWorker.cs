/*
 * Reads installed-app entries and the company registration code from HKEY_LOCAL_MACHINE, and
 * writes the registration code back. GetInstalledAppInfo is static and builds one GSAppInfo per
 * subkey of the Apps key, using the subkey's name as the AppID. The two registration-code methods
 * work on the parent Syvetix key.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Syvetix.Sync
{
    /// <summary>
    /// Reads and writes the machine's Syvetix registry entries: the company registration code, and one key per
    /// installed app (under Apps) holding its Namespace, InstallPath and Version ("major.minor.build.private").
    /// </summary>
    public class RegistryWorker
    {
        private const string SoftwareKey = @"SOFTWARE\Syvetix Software";
        private const string AppsKey = SoftwareKey + @"\Apps";

        public static List<GSAppInfo> GetInstalledAppInfo()
        {
            var apps = new List<GSAppInfo>();
            using (var key = Registry.LocalMachine.OpenSubKey(AppsKey))
            {
                // A machine without the Apps key gives an empty list rather than an error.
                if (key == null) return apps;
                foreach (var appID in key.GetSubKeyNames())
                {
                    using (var appKey = key.OpenSubKey(appID))
                    {
                        // A missing Version value parses as 0.0.0.0. Version leaves unspecified
                        // parts at -1, so "2.5" gives Build -1 and Revision -1, which the Math.Max
                        // calls below turn into 0.
                        var version = new Version((string)appKey.GetValue("Version", "0.0.0.0"));
                        apps.Add(new GSAppInfo
                        {
                            AppID = appID,
                            Namespace = (string)appKey.GetValue("Namespace"),
                            InstallPath = (string)appKey.GetValue("InstallPath"),
                            MajorVersion = version.Major,
                            MinorVersion = version.Minor,
                            BuildVersion = Math.Max(version.Build, 0),
                            PrivateVersion = Math.Max(version.Revision, 0)
                        });
                    }
                }
            }
            return apps;
        }

        public string GetCompanyRegistrationCode()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(SoftwareKey))
            {
                // Null when the key is absent or the value is not a string.
                return key == null ? null : key.GetValue("RegistrationCode") as string;
            }
        }

        public void SetCompanyRegistrationCode(string registrationCode)
        {
            // CreateSubKey opens the key, or creates it if it is missing, so the first write also
            // creates the key.
            using (var key = Registry.LocalMachine.CreateSubKey(SoftwareKey))
            {
                key.SetValue("RegistrationCode", registrationCode);
            }
        }
    }
}
