/*
 * Runs a background loop that, every two minutes, decides which of this machine's sync profiles
 * are due and asks the local sync controller to start them. OnStart launches DoWork on its own
 * thread, and OnStop aborts that thread. Each pass reads the company registration code once and
 * caches it, loads this machine's profiles from the controller and their schedule references from
 * the cloud, and then checks each profile against its schedule and its latest sync. Each due
 * profile is posted as a TriggerSync in parallel, and the pass waits for all of them before
 * sleeping. The controller client is created lazily and reused for all later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceProcess;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Syvetix.Logging;
using log4net;
using SmartFormat;

namespace Syvetix.Sync
{
    public class AutomatorService : ServiceBase
    {
        #region Private fields: loggers, keys, thread

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Stays blank until the registry returns a code; each pass retries the lookup until then,
        /// and skips all profile work while it is blank.
        /// </summary>
        private string _regKey;
        /// <summary>
        /// Pause between passes: 120 seconds, passed to Thread.Sleep as 120000 ms.
        /// </summary>
        private int _secondsToSleep = 120;
        private Thread _loopingThread;
        private SyncControllerServiceClient _controllerService;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Ctor
        public AutomatorService()
        {
            InitializeComponent();
        }

        #endregion
        #region Private Properties

        /// <summary>
        /// A temporary flag to signify that we're in beta, and that the beta updater is handling automator service restarts.
        /// </summary>
        private bool BetaBuild
        {
            get { return true; }
        }

        protected SyncControllerServiceClient controllerClient
        {
            get
            {
                // Created on first use and reused by every later controller call, including those
                // from the task-pool threads that send triggers.
                if (_controllerService != null) return _controllerService;
                var factory = new ServiceClientFactory<SyncControllerServiceClient>();
                _controllerService = factory.CreateInstance(false);
                return _controllerService;
            }
        }

        #endregion
        #region Protected methods

        protected override void OnStart(string[] args)
        {
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.AppData, "com.syvetix.sync", "com.syvetix.sync.automator", null);
            log.Info("Entering OnStart");

            // The loop runs on a separate thread so that OnStart can return to the service control
            // manager right away.
            _loopingThread = new Thread(DoWork);
            _loopingThread.Start();
            log.Info("Ran LoopingThread. Exiting OnStart");
        }

        protected override void OnStop()
        {
            log.Info("Entering OnStop");
            // Abort raises a ThreadAbortException inside DoWork, which reaches its outer catch and
            // is logged there.
            _loopingThread.Abort();
            log.Info("Aborted looping thread. Exiting OnStop");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Public Methods

        public void DoWork()
        {
            try
            {
                // Logging is configured again on the worker thread before the loop begins.
                LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.AppData, "com.syvetix.sync", "com.syvetix.sync.automator", null);
                while (true)
                {
                    // Taken once per pass, so every profile in the pass is judged against the same
                    // instant.
                    DateTime now = DateTime.Now;

                    log.Info("Entering loop.");
                    // Any failure in a pass is logged, and the loop still sleeps and tries again.
                    try
                    {
                        if (!BetaBuild)
                        {
                            CheckUpdaterHealth();
                        }
                        //get registry from registry
                        if (String.IsNullOrWhiteSpace(_regKey))
                        {
                            RegistryWorker registryWorker = new RegistryWorker();
                            _regKey = registryWorker.GetCompanyRegistrationCode();
                        }

                        //get my server side profiles (and all references) from cloud
                        if (!String.IsNullOrWhiteSpace(_regKey))
                        {
                            SyncProfile[] profiles = GetMySyncProfilesFromController();

                            // Returns null when the cloud call fails, and every profile then gets
                            // a null reference and is judged not due.
                            Dictionary<int, SyncProfileReference> profileRefs = GetSyncProfileReferences();

                            if (profiles != null)
                            {
                                Dictionary<SyncProfile, string> profilesNeedingSyncing = new Dictionary<SyncProfile, string>();

                                foreach (SyncProfile syncProfile in profiles)
                                {
                                    log.InfoFormat("Checking whether I should sync profile ID: {0}", syncProfile.ProfileID);
                                    string trigger;
                                    SyncProfileReference reference = null;

                                    if (profileRefs != null && profileRefs.ContainsKey(syncProfile.ProfileID))
                                    {
                                        reference = profileRefs[syncProfile.ProfileID];
                                    }

                                    if (IsSyncProfileDueForSyncing(syncProfile, reference, now, out trigger))
                                    {
                                        // Keyed by the profile instance, with the value being the
                                        // schedule type used as the trigger.
                                        profilesNeedingSyncing.Add(syncProfile, trigger);
                                    }
                                }

                                var taskList = new List<Task>();
                                foreach (var profileAndTrigger in profilesNeedingSyncing)
                                {
                                    taskList.Add(SendProfileToSyncControllerForSyncing(profileAndTrigger.Key, profileAndTrigger.Value));
                                }

                                // SendProfileToSyncControllerForSyncing catches its own
                                // exceptions, so this wait only ends the pass once every request
                                // has been attempted.
                                Task.WaitAll(taskList.ToArray());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error("There was an uncaught exception in the Automator Service's main loop. Please fix.", ex);
                    }
                    log.Info(string.Format("Sleeping for {0} seconds", _secondsToSleep));
                    Thread.Sleep(_secondsToSleep * 1000);

                }
            }

            catch (Exception ex)
            {
                // Reached when the loop is ended, for example by the Abort in OnStop, and after
                // that no further passes run.
                log.Debug(@"An uncaught exception in the Automator Service has caused it to become inoperable. The updater should start us up again soon...", ex);
            }
        }

        #endregion
        #region Private methods


        private void CheckUpdaterHealth()
        {
            try
            {
                ServiceHealthChecker healthChecker = new ServiceHealthChecker();
                healthChecker.CheckServiceHealthAndTryFixingIfNecessary("com.syvetix.core.updater", "com.syvetix.core");
            }
            catch (Exception ex)
            {
                log.Debug(@"Problem in CheckUpdaterHealth():", ex);
            }
        }

        /// <summary>
        /// Runs the controller post on the task pool. A failure the client reports through its
        /// error callback and an exception thrown by the call both produce the same warning, so the
        /// returned task does not fault.
        /// </summary>
        private async Task SendProfileToSyncControllerForSyncing(SyncProfile profile, string triggerType)
        {
            try
            {
                log.DebugFormat("Attempting to trigger a sync for profile ID {0}", profile.ProfileID);
                await Task.Run(() => controllerClient.PostAsync(new TriggerSync { Profile = profile, TriggerType =  triggerType },
                    response => { }, (response, exception) => { log.Warn(@"There was a problem initiating a sync from the automator service. If this error continues, please reach out to the client and troubleshoot.", exception); }));
            }
            catch (Exception ex)
            {
                log.Warn(@"There was a problem initiating a sync from the automator service. If this error continues, please reach out to the client and troubleshoot.", ex);
            }
        }

        /// <summary>
        /// Check whether this profile is due for syncing based on its current schedule.
        /// </summary>
        private bool IsSyncProfileDueForSyncing(SyncProfile profile, SyncProfileReference reference, DateTime checkTime, out string trigger)
        {
            try
            {
                // A profile with no cloud reference or no schedule type is never due.
                if (reference == null || reference.ScheduleType == null)
                {
                    log.Info("Either my sync ref or schedule type was null. aborting!");
                    trigger = null;
                    return false;
                }
                bool isItSyncTime = false;
                // Null when the controller request fails, and the profile is then judged not due
                // on this pass.
                var lastSync = GetLastSyncTimeLocal(profile);
                if (lastSync == null)
                {
                    trigger = null;
                    return false;
                }
                // True when the latest sync started less than 30 minutes before checkTime. For
                // example, a last sync at 09:01 and a check at 09:03 give 2 minutes, so the value
                // is true.
                var isMySyncOld = (lastSync == null ? false : ((checkTime - (lastSync.LastSyncTime ?? DateTime.MinValue)).TotalMinutes < 30));

                //if we're an automatic sync, we can check exceptions here as well and ignore the standard time tracking
                if (reference.ScheduleType.ToUpper() == "AUTOMATIC")
                {
                    log.Info("Schedule type is automatic.");
                    try
                    {
                        bool shouldSyncNow;

                        // Automatic rules, in order: never synced means sync; a last sync more
                        // than 24 hours old means sync; an error on the latest sync means wait;
                        // otherwise the adapter decides.
                        if ((lastSync.LastSyncTime == null))
                        {
                            shouldSyncNow = true;
                            log.Info("I've never run a sync before. So of course I want to sync.");
                        }
                        else if (lastSync.LastSyncTime.Value.AddHours(24) < checkTime)
                        {
                            shouldSyncNow = true;
                            log.Info("24 hours since the last sync. We'll be syncing now.");
                        }
                        else if (!String.IsNullOrEmpty(lastSync.ErrorStatus))
                        {
                            shouldSyncNow = false;
                            log.Info("Last sync errored so we're not going to try again for 24 hours.");
                        }
                        else
                        {
                            // Loads and rebuilds the stored configuration for every automatic
                            // profile that reaches this branch on each pass. If that fails, the
                            // catch below judges the profile not due.
                            var config = profile.LoadConfigurationFromStoredBytes();
                            var adapter = config.GetAdapter();

                            log.InfoFormat("Checking auto sync logic for the adapter ({0}).", adapter.GetType());
                            shouldSyncNow = adapter.CheckAutomaticSync(config, lastSync.LastSyncTime);
                        }

                        trigger = shouldSyncNow ? reference.ScheduleType : null;
                        return shouldSyncNow;
                    }
                    catch (Exception ex)
                    {
                        log.Debug(Smart.Format("I couldn't load up the configuration or its adapter for a profile to check whether it's due for automatic syncing. " +
                            @"ProfileID: {ProfileID}, Name: {DisplayName}, Workspace: {WorkspaceID}, Config Type: {SyncConfigurationType}",
                            profile), ex);
                        trigger = null;
                        return false;
                    }
                }

                // Daily and weekly schedules need a time of day. Without one, or with any other
                // schedule type, isItSyncTime stays false and the profile is not due.
                if (reference.ScheduledSyncTime == null)
                {
                    isItSyncTime = false;
                }
                else if (reference.ScheduleType.ToUpper() == "DAILY")
                {
                    log.Info("I sync daily. Checking the time...");
                    isItSyncTime = true;
                }
                else if (reference.ScheduleType.ToUpper() == "WEEKLY")
                {
                    // Picks the flag for today's weekday, and a null flag counts as not scheduled.
                    isItSyncTime = (checkTime.DayOfWeek == DayOfWeek.Sunday ? (reference.ScheduledSunday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Monday ? (reference.ScheduledMonday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Tuesday ? (reference.ScheduledTuesday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Wednesday ? (reference.ScheduledWednesday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Thursday ? (reference.ScheduledThursday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Friday ? (reference.ScheduledFriday ?? false) :
                        checkTime.DayOfWeek == DayOfWeek.Saturday ? (reference.ScheduledSaturday ?? false) :
                        false);

                    if (isItSyncTime)
                    {
                        log.Info("I sync weekly, and today is one of my scheduled days. Checking the time...");
                    }
                    else
                    {
                        log.Info("I sync weekly, and today is NOT one of my scheduled days. No drop today, boys");
                    }
                }

                if (isItSyncTime)
                {
                    // Due when the current time of day is within 10 minutes of the scheduled time
                    // and no sync started in the last 30 minutes. For example, scheduled 09:00 and
                    // checked 09:07 gives |547 − 540| = 7, so it is due. Because passes run every
                    // two minutes, the 30-minute check stops the later passes in that window from
                    // starting the sync again.
                    if ((Math.Abs(checkTime.TimeOfDay.TotalMinutes - reference.ScheduledSyncTime.Value.TotalMinutes) <= 10) && (!isMySyncOld))
                    {
                        log.Info("It's time to sync based on my schedule.");
                        trigger = reference.ScheduleType;
                        return true;
                    }
                }
                // ScheduledSyncTime.Value is safe here because isItSyncTime can only be true when
                // ScheduledSyncTime is set.
                if ((isItSyncTime && (Math.Abs(checkTime.TimeOfDay.TotalMinutes - reference.ScheduledSyncTime.Value.TotalMinutes) <= 10)) && (isMySyncOld))
                {
                    log.Info("It's time to sync based on my schedule, but it looks like I already ran one, so I'll just skip it..");

                    trigger = null;
                    return false;
                }

                log.Info("It's not yet time to sync based on my schedule.");


                trigger = null;
                return false;
            }
            catch (Exception ex)
            {
                log.Debug(Smart.Format("There was a problem in IsSyncProfileDueForSyncing(). " +
                            @"ProfileID: {ProfileID}, Name: {DisplayName}, Workspace: {WorkspaceID}",
                            profile), ex);
            }

            // Reached only after the outer catch, so any unexpected error means the profile is not
            // due.
            trigger = null;
            return false;
        }

        private SyncProfile[] GetMySyncProfilesFromController()
        {
            SyncProfile[] profiles = null;
            try
            {
                // Keeps only profiles whose originating machine name matches this machine,
                // ignoring case. Any failure returns null, and the loop then skips the pass's
                // profile work.
                profiles = controllerClient.Get(new ControllerSyncProfiles()).Profiles.Where(i => i.Profile.OriginatingMachineName.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)).Select(p => p.Profile).ToArray();
            }
            catch (Exception ex)
            {
                log.Debug("There was a problem in GetMySyncProfilesFromCloud():", ex);
            }

            return profiles;
        }

        private Dictionary<int, SyncProfileReference> GetSyncProfileReferences()
        {
            try
            {
                // A new cloud client is created and disposed on each pass, unlike the cached
                // controller client.
                using (var cloudClient = new ServiceClientFactory<CloudServiceClient>().CreateInstance(false))
                {
                    // Asks for references across all companies, which are then looked up by
                    // profile ID.
                    var profilesReference = new SyncProfilesReference { AllCompanies = true };
                    var profilesReferenceResponse = cloudClient.Get(profilesReference);
                    if (profilesReferenceResponse.Reference != null)
                    {
                        // ToDictionary throws when two references share a ProfileID. The catch
                        // then logs it and the method returns null.
                        return profilesReferenceResponse.Reference.ToDictionary(p => p.ProfileID);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug("There was a problem in GetSyncProfileReferences():", ex);
            }

            return null;
        }

        /// <summary>
        /// Both fields null means no sync is known for the profile.
        /// </summary>
        private class LastSyncInfo
        {
            public DateTime? LastSyncTime { get; set; }
            public string ErrorStatus { get; set; }
        }

        private LastSyncInfo GetLastSyncTimeLocal(SyncProfile profile)
        {
            LastSyncInfo result = new LastSyncInfo { LastSyncTime = null, ErrorStatus = null };
            try
            {
                ControllerSyncsInfo syncsInfoReq = new ControllerSyncsInfo { ProfileID = profile.ProfileID };
                var syncsInfoResponse = controllerClient.Get(syncsInfoReq);
                if (syncsInfoResponse.Syncs != null)
                {
                    // The newest sync by creation time counts as the last run.
                    var latestSync = syncsInfoResponse.Syncs.OrderByDescending(s => s.CreateTimeUTC).FirstOrDefault();
                    if (latestSync != null)
                    {
                        // Converted to local time so that it can be compared with DateTime.Now in
                        // IsSyncProfileDueForSyncing.
                        result.LastSyncTime = latestSync.CreateTimeUTC.ToLocalTime();
                        result.ErrorStatus = latestSync.ErrorStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug("There was a problem in GetLastSyncTimeLocal():", ex);
                return null;
            }

            return result;
        }

        /// <summary>
        /// Creates the container that Dispose releases, and sets the service name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "GSAutomatorService";
        }

        #endregion
    }
}
