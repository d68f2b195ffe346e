/*
 * Runs the service's periodic work on a dedicated thread. OnStart configures logging and then
 * starts DoWork on that thread, and OnStop aborts the thread. Each pass of DoWork creates a new
 * GSUpdater, checks the installed apps' health, updates them only when BetaBuild is false, and
 * then sleeps for _secondsToSleep.
 */
using System;
using System.Configuration.Install;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using log4net;
using Syvetix.Logging;

namespace Syvetix
{
    public partial class UpdaterService : ServiceBase
    {
        private Thread _loopingThread;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Pause between passes. DoWork multiplies it by 1000 for Thread.Sleep, so 300 gives 300000
        /// ms, a five-minute cycle.
        /// </summary>
        private int _secondsToSleep = 300;

        /// <summary>
        /// Decides whether DoWork skips the update step. As written, it returns true.
        /// </summary>
        private bool BetaBuild
        {
            get
            {
                return true;
            }
        }

        public UpdaterService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Logging is configured before the thread starts, so the loop's first messages use
            // this setup.
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.ControlCenter,
                "com.syvetix.core", "com.syvetix.core.updater", null);

            log.Debug("Entering OnStart");
            // Start the looping thread
            _loopingThread = new Thread(DoWork);
            _loopingThread.Start();
            log.Debug("Ran LoopingThread. Exiting OnStart");
        }

        protected override void OnStop()
        {
            log.Debug("Entering OnStop");

            // Ends the loop by aborting its thread, which may be in the middle of a check or
            // inside Thread.Sleep. OnStart must have run first, because that is where
            // _loopingThread is set.
            _loopingThread.Abort();
            log.Debug("Aborted looping thread. Exiting OnStop");
        }

        static string startupDirectory
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }

        public void DoWork()
        {
            while (true)
            {
                log.Debug("Entering loop.");
                GSUpdater updater = new GSUpdater();
                try
                {
                    // Health-check failures are logged and swallowed, so one bad pass does not end
                    // the loop. The update call below has no such guard.
                    updater.CheckInstalledAppsHealth();
                }
                catch (Exception ex)
                {
                    log.Warn("Problem checking on health of installed apps.", ex);
                }

                if (!BetaBuild)
                    updater.UpdateInstalledApps();

                log.Debug(string.Format("Sleeping for {0} seconds", _secondsToSleep));

                Thread.Sleep(_secondsToSleep * 1000);
            }
        }
    }
}
