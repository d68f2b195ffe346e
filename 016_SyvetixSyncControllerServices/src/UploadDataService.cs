/*
 * Dumps a sync profile's source data to files and uploads them to the cloud. The stored profile
 * supplies a configuration and its adapter, and SQL adapters first receive the company's active
 * modules. Each dumped file is uploaded compressed and tagged with the source company. The cloud
 * is then told how many files arrived. The reply reports success only when nothing threw and every
 * upload succeeded.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceClient.Web;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Syvetix.Sync.Controller.Services
{
    public class UploadDataService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public object Any(UploadData request)
        {
            bool success = true;
            try
            {
                SyncProfile newInfo = new SyncProfile { ProfileID = request.ProfileID };
                var response = CloudClient.Get(newInfo);
                SyncConfigurationBase configToUse = response.Profile.LoadConfigurationFromStoredBytes();
                var adapter = configToUse.GetAdapter();

                if(adapter is SqlSyncDataAdapterBase)
                {
                    // SQL adapters get the active modules of the session's selected parent
                    // company; a failure is logged and rethrown, and the outer catch turns it into
                    // an unsuccessful reply.
                    try { adapter.ActiveModules = CloudClient.Get(new ActiveModules { ParentCompanyID = SessionInfo.ParentCompanySelected }).Modules; }
                    catch(Exception ex)
                    {
                        log.Error("Problem getting adapter information from Cloud", ex);
                        throw;
                    }
                }

                List<SupportFileUploaderCompressed> uploaders = new List<SupportFileUploaderCompressed>();
                var temporaryFilesToRemove = new List<string>();
                Stopwatch SupportUploadTimer = new Stopwatch();
                SupportUploadTimer.Start();

                try
                {
                    // Unlike the log upload, a Transmit failure here is not caught per file, so it
                    // ends the loop, runs the finally block and reaches the outer catch.
                    foreach (var file in adapter.DumpDataAndGetFilePathsForUpload(configToUse))
                    {
                        SupportFileUploaderCompressed supportSender = new SupportFileUploaderCompressed(CloudClient, file, response.Profile.SourceCompanyID);
                        supportSender.Transmit();
                        uploaders.Add(supportSender);
                        // Only files from SQL configurations are deleted later, and a path is
                        // listed only once its Transmit has returned.
                        if (configToUse is SqlSyncConfigurationBase)
                            temporaryFilesToRemove.Add(supportSender.FilePath);
                    }

                    uploaders.ForEach(u => u.WaitForTransmit(300));
                }
                finally
                {
                    // Deletion follows the waits, so listed files are removed only after their
                    // uploads were waited on, and also when the loop or a wait throws.
                    temporaryFilesToRemove.ForEach(f => File.Delete(f));
                }
                if (uploaders.Any(u => !u.UploadSucceeded))
                    success = false;

                SupportUploadTimer.Stop();

                if (uploaders.Any(u => u.UploadSucceeded))
                    CloudClient.Put(new SupportDataUploadComplete
                    {
                        DataUploadType = UploadType.Data,
                        NumberOfFiles = uploaders.Count(u => u.UploadSucceeded),
                        UploadDurationInSeconds = (int)SupportUploadTimer.Elapsed.TotalSeconds,
                        SourceCompanyID = response.Profile.SourceCompanyID
                    });
            }
            catch(Exception ex)
            {
                log.Warn("Stopping problem while uploading data. Someone at Syvetix probably ought to know.", ex);
                success = false;
            }

            return new UploadDataResponse { UploadSuccess = success };
        }
    }
}
