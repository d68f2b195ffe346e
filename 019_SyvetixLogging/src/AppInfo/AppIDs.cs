/*
 * Holds the reverse-domain application ID strings, grouped by product area, and a lookup from six
 * of those IDs to short service name strings. Each ID starts with one of the namespace strings in
 * AppNamespaces; for example, Bulk2Sync starts with AppNamespaces.Sync. LogConfigurator takes an
 * ID as the log file name, so Sync2Live logs to "com.syvetix.sync.sync2live.log".
 */
using System.Collections.Generic;

namespace Syvetix.Logging.AppInfo
{
    public static class AppIDs
    {
        public const string TFSMonitor = "com.syvetix.core.tfsmonitor";
        public const string UpdaterService = "com.syvetix.core.updater";
        public const string WorkspaceCreatorService = "com.syvetix.core.workspaceCreator";

        public const string Bulk2Sync = "com.syvetix.sync.bulk2sync";
        public const string Sync2Live = "com.syvetix.sync.sync2live";
        public const string MissedSyncNotifier = "com.syvetix.sync.missedSyncNotifier";
        public const string AutomatorService = "com.syvetix.sync.automator";
        public const string SyncUtil = "com.syvetix.sync.cli";
        public const string CloudService = "com.syvetix.sync.cloud";
        public const string SegmentPublisherService = "com.syvetix.sync.segmentPublisher";
        public const string SyncControllerService = "com.syvetix.sync.controller";
        public const string ThinClient = "com.syvetix.sync.client";
        public const string SyncTesterApp = "com.syvetix.sync.tester";

        public const string Excel2Tab = "com.syvetix.yef.excel2tab";

        public const string EFPSubmitterAcknowledger = "com.syvetix.fileAndPay.submitterAcknowledger";
        public const string EFPParameterVerifier = "com.syvetix.fileAndPay.parameterVerifier";
        public const string GOEFPBuilder = "com.syvetix.fileAndPay.builder";
        public const string EFPILAckDownloadService = "com.syvetix.fileAndPay.ilAckDownloadService";

        public const string SSNVS = "com.syvetix.ssnvs";
        public const string ZalnoTroServices = "com.syvetix.security.zalnoTro";

        /// <summary>
        /// Runs once, before the first access to ServiceNamesByAppID. The const IDs are inlined
        /// where they are used, so reading them does not trigger it. Add throws on a duplicate key,
        /// so each ID can be mapped only once here.
        /// </summary>
        static AppIDs()
        {
            ServiceNamesByAppID = new Dictionary<string, string>();

            ServiceNamesByAppID.Add(AutomatorService, "GSAutomatorService");
            ServiceNamesByAppID.Add(CloudService, "GSCloudService");
            ServiceNamesByAppID.Add(SegmentPublisherService, "GSSegmentPublisher");
            ServiceNamesByAppID.Add(WorkspaceCreatorService, "GOWorkspaceCreator");
            ServiceNamesByAppID.Add(SyncControllerService, "GSSyncControllerService");
            ServiceNamesByAppID.Add(UpdaterService, "GSUpdaterService");
        }

        /// <summary>
        /// Only the six IDs added above have entries, so indexing with ThinClient or SSNVS throws
        /// KeyNotFoundException, while TryGetValue returns false. The public setter lets callers
        /// replace the whole map.
        /// </summary>
        public static Dictionary<string, string> ServiceNamesByAppID { get; set; }
    }
}
