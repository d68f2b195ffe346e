/*
 * Builds a list that links each sync profile with a directory-based stored configuration to its
 * workspace EIN, source company ID and data directory, and returns that list. Profiles come from a
 * cloud request that sets no workspace filter. When the request asks for it, the same list is also
 * written as a quoted CSV file under the log root. A failure while writing that file is only
 * logged. Any other failure is logged as a warning and rethrown to the caller.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Syvetix.Logging;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using SmartFormat;

namespace Syvetix.Sync.Controller.Services
{
    public class DirectoryBasedConfigurationReferenceService : ControllerService 
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public object Get(DirectoryBasedConfigurationReference request)
        {
            try
            {
                var profiles = CloudClient.Get(new SyncProfiles()).Profiles;

                DirectoryConfigurationReference[] reference;
                var referenceList = new System.Collections.Generic.List<DirectoryConfigurationReference>();

                // A null profile list yields an empty Reference array rather than null.
                if (profiles != null)
                {
                    foreach (var profile in profiles)
                    {
                        var config = profile.LoadConfigurationFromStoredBytes();
                        // Profiles whose configuration does not implement the directory interface
                        // are skipped without any log entry.
                        if (config is IDirectoryBasedConfiguration)
                        {
                            var c = config as IDirectoryBasedConfiguration;
                            referenceList.Add(new DirectoryConfigurationReference
                            {
                                CompanyEIN = profile.WorkspaceEIN,
                                Directory = c.Directory,
                                SourceCompanyID = config.SourceCompanyID
                            });
                        }
                    }
                }
                reference = referenceList.ToArray();

                if (request.WriteReferenceToLogRoot)
                {
                    try
                    {
                        var stringB = new StringBuilder();
                        // This is the header row, and each data row below keeps the same column
                        // order.
                        stringB.AppendLine("\"EIN\",\"CompanyID\",\"DataDirectory\"");
                        foreach (var r in referenceList)
                        {
                            // Smart.Format fills each placeholder from the property of r with the
                            // same name.
                            stringB.AppendLine(Smart.Format("\"{CompanyEIN}\",\"{SourceCompanyID}\",\"{Directory}\"",r));
                        }
                        // The log root is created first if needed, so a missing folder does not
                        // stop the write.
                        string logRoot = LogConfigurator.GetLogRoot();
                        if (!Directory.Exists(logRoot))
                        {
                            Directory.CreateDirectory(logRoot);
                        }
                        // WriteAllText replaces any existing file, so the file always holds only
                        // the latest list.
                        File.WriteAllText(Path.Combine(logRoot, "directory-ref.txt"), stringB.ToString());
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged at Debug level and otherwise ignored, and the
                        // response is still returned.
                        Log.Debug("Failed to write the directory reference. Maybe the file was in use? Continuing..",ex);
                    }
                }

                return new DirectoryBasedConfigurationReferenceResponse
                {
                    Reference = reference
                };
            }
            catch (Exception ex)
            {
                Log.Warn("There was an error getting the directory reference from the cloud service", ex);
                // The bare throw keeps the original stack trace after the warning is logged.
                throw;
            }
        }
    }
}
