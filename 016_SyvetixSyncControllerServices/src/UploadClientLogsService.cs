/*
 * Uploads the client's sync and core log files to the cloud and reports whether every upload
 * worked. Each file gets a compressed uploader that is started first. All started uploaders are
 * then waited on. A completion notice goes to the cloud only when at least one file arrived.
 */
using Syvetix.Logging;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceClient.Web;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Syvetix.Sync.Controller.Services
{
    public class UploadClientLogsService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public object Any(UploadClientLogs request)
        {
            bool success = true;
            try
            {
                var filesToUpload =
                    //Only upload log files from the "sync" and "core" loggers.
                    LogConfigurator.GetLogFiles(LogConfigurator.LogHostLocation.Client, "com.syvetix.sync")
                    .Concat(LogConfigurator.GetLogFiles(LogConfigurator.LogHostLocation.Client, "com.syvetix.core")).ToArray();

                Stopwatch SupportUploadTimer = new Stopwatch();
                SupportUploadTimer.Start();
                List<SupportFileUploaderCompressed> uploaders = new List<SupportFileUploaderCompressed>();
                foreach (var file in filesToUpload)
                {
                    SupportFileUploaderCompressed supportSender = new SupportFileUploaderCompressed(CloudClient, file);
                    // A file whose Transmit throws is logged and left out of the uploader list, so
                    // it is neither waited on nor counted, but it still makes the reply report
                    // failure.
                    try
                    {
                        supportSender.Transmit();
                        uploaders.Add(supportSender);
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        log.Warn("Unable to upload log file: " + file, ex);
                    }
                    
                }


                // Each uploader is waited on in turn with the value 300, and any that then reports
                // no success turns the reply into a failure.
                uploaders.ForEach(u => u.WaitForTransmit(300));
                if (uploaders.Any(u => !u.UploadSucceeded))
                    success = false;

                SupportUploadTimer.Stop();

                // With no log files found, success stays true and no notice is sent.
                if (uploaders.Any(u => u.UploadSucceeded))
                    CloudClient.Put(new SupportDataUploadComplete
                    {
                        DataUploadType = UploadType.Logs,
                        NumberOfFiles = uploaders.Count(u => u.UploadSucceeded),
                        UploadDurationInSeconds = (int) SupportUploadTimer.Elapsed.TotalSeconds,
                        SourceCompanyID = null
                    });
            }
            catch(Exception ex)
            {
                success = false;
                log.Warn("Stopping problem while uploading logs. Someone at Syvetix probably ought to know.", ex);
            }

            return new UploadClientLogsResponse { UploadSuccess = success };
        }
    }
}
