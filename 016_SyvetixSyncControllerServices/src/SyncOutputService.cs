/*
 * Builds a single output feed for one sync by merging its progress log messages with its errors
 * from the cloud service. Progress lines carry only a message and a local timestamp, while error
 * lines also carry employee, article, severity and title fields. The merged lines are sorted
 * newest first. Any failure is logged as a warning and answered with an empty output array instead
 * of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
    public class SyncOutputService : Base.ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Authenticate]
        public object Get(SyncOutput request)
        {
            try
            {
                //make cloud calls to get progress and errors. convert them into the same object before sending them to the client
                SyncProgressResponse syncProgressResponse = CloudClient.Get(new SyncProgress { SyncID = request.SyncID });
                // The two cloud calls run one after the other; if either one throws, nothing from
                // the other is returned.
                SyncErrorsResponse syncErrors = CloudClient.Get(new SyncErrors { SyncID = request.SyncID });

                List<SyncOutputLine> o = new List<SyncOutputLine>();
                o.AddRange(from pl in syncProgressResponse.LogMessages
                           select new SyncOutputLine
                           {
                               MessageDetail = pl.LogMessage,
                               TimeStamp = pl.TimeStamp.ToLocalTime()
                           });
                o.AddRange(from e in syncErrors.Errors
                           select new SyncOutputLine
                           {
                               EmployeeID = e.EmployeeID,
                               KBArticleID = e.KBArticleID,
                               MessageDetail = e.ErrorMessage,
                               Severity = e.Severity,
                               TimeStamp = e.TimestampUTC.ToLocalTime(),
                               Title = e.FriendlyMessage
                           });
                // OrderByDescending is stable, so when timestamps are equal, progress lines stay
                // ahead of error lines because they were added first.
                return new SyncOutputResponse
                {
                    Output = o.OrderByDescending(o2 => o2.TimeStamp).ToArray()
                }; 
            }
            catch (Exception x)
            {
                log.Warn($"There was an error getting progress logs from the controller service for syncID : {request.SyncID}", x);
                SyncOutputResponse r = new SyncOutputResponse();
                r.Output = new SyncOutputLine[0];
                return r;
            }
        }
    }
}
