/*
 * Drives the command-line program and the automator service against the controller and cloud
 * started by the shared Hosts fixture. NewProfile saves a flat-file profile through the
 * controller. The tests then run commands through RuleTests.Run or the scheduling rule through
 * RuleTests.IsDue, and read results from the cloud's in-memory data. The automator test puts a
 * registration key and a TriggerWatch client into private fields by reflection and runs DoWork on
 * its own thread until a trigger is answered. Parallel runs are turned off for the assembly, as
 * these tests share the hosts, the cloud data and the process-wide console output.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using Syvetix.Sync;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cli.Tests
{
    /// <summary>SyncUtil and the automator against the controller and cloud stand-in of Controller.Tests' Hosts, on this test's loopback ports.</summary>
    public class EndToEndTests : IClassFixture<Hosts>
    {
        readonly Hosts hosts;
        public EndToEndTests(Hosts hosts) { this.hosts = hosts; }

        /// <summary>
        /// Builds a flat-file profile for the given company over a new data folder with source ID
        /// SRC, and saves it through the controller; a null schedule leaves ScheduleInfoToSave
        /// unset.
        /// </summary>
        SyncProfile NewProfile(string company, string schedule = null)
        {
            var profile = new SyncProfile { WorkspaceCompanyID = company, WorkspaceCompanyName = company, DisplayName = company, OriginatingMachineName = Environment.MachineName,
                ScheduleInfoToSave = schedule == null ? null : new SyncSchedule { ScheduleType = schedule } };
            profile.SetConfiguration(new FlatFileSyncConfiguration { Directory = Hosts.DataFolder(), FileExtensions = new[] { "*.csv" }, SourceCompanyID = "SRC" });
            // The profile returned by the controller is the one used afterwards, because it
            // carries the assigned ProfileID.
            return hosts.Client.Post(new ControllerSyncProfile { Profile = profile }).Profile;
        }

        [Fact]
        public void SyncOfACompanyFollowsItToTheEndAndStatsShowIt()
        {
            var profile = NewProfile("CLI1");
            // The company is given in lower case and still finds CLI1.
            var output = RuleTests.Run("sync", "cli1");
            var id = hosts.Cloud.Data.Syncs.Single(s => s.Sync.ProfileID == profile.ProfileID).Sync.SyncID;
            // The expected output ends with an empty entry, so the printed text must end with a
            // newline after the last message.
            Assert.Equal(string.Join(Environment.NewLine, "> Initializing CLI1:SRC", "> Received Sync ID: " + id,
                "> " + id + " initializing adapter of type: " + profile.LoadConfigurationFromStoredBytes().GetAdapter().AdapterID,
                "> " + id + " uploading data sets...", "> " + id + " 2 segments uploaded.", "> " + id + " waiting for publish to complete...",
                "> " + id + " publish finished", "> " + id + " finished with no errors.", ""), output);

            // stats with id: prints tab-separated columns, ending with the status followed by a
            // time in parentheses.
            Assert.Matches(">" + id + "\t\tCLI1\t\tSRC\t\tPublishComplete \\(\\d\\d:\\d\\d:\\d\\d", RuleTests.Run("stats", "id:" + id));
            Assert.Contains(">" + id + "\t\tCLI1", RuleTests.Run("stats", "last:1"));
            Assert.Equal("Could not find any currently running syncs" + Environment.NewLine, RuleTests.Run("stats", "current"));

            // a scheduled time reached again within 30 minutes of that sync is skipped
            string trigger;
            Assert.False(RuleTests.IsDue(profile, new SyncProfileReference { ScheduleType = "Daily", ScheduledSyncTime = DateTime.Now.TimeOfDay }, DateTime.Now, out trigger));
        }

        [Theory]
        [InlineData("Could not find any sync profiles with Company ID NONE", "sync", "none")]
        [InlineData("Could not find any sync profiles with Company ID CLI1 and Source ID OTHER", "sync", "cli1:other")]
        [InlineData("Could not find a sync with the ID 999999", "stats", "id:999999")]
        public void UnknownProfilesAndSyncsPrintTheirMessage(string expected, params string[] args)
        {
            Assert.Equal(expected + Environment.NewLine, RuleTests.Run(args));
        }

        [Fact]
        public void AutomatorTriggersAnAutomaticProfileNeverSynced()
        {
            var profile = NewProfile("AUTO1", "Automatic");
            var service = new AutomatorService();
            var controller = new TriggerWatch();
            // The registration key and controller client go into private fields by reflection, so
            // the field names here must match those of AutomatorService.
            typeof(AutomatorService).GetField("_regKey", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, "ZT1001AA");
            typeof(AutomatorService).GetField("_controllerService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, controller);
            // DoWork loops on its own thread; after the wait it is aborted and joined, so it has
            // stopped before the cloud data is read.
            var loop = new Thread(service.DoWork);
            loop.Start();
            var answered = controller.Answered.Wait(TimeSpan.FromMinutes(1)); // the pass's trigger, answered once the sync has ended
            loop.Abort();
            loop.Join();

            Assert.True(answered);
            SyncMaster sync;
            // Read under the lock on the cloud data, which the running services also write.
            lock (hosts.Cloud.Data) sync = hosts.Cloud.Data.Syncs.Single(s => s.Sync.ProfileID == profile.ProfileID).Sync;
            Assert.Equal("Automatic", sync.ClientSyncTriggerType);
            Assert.NotNull(sync.PublishFinishTimeUTC);
            Assert.Null(sync.ErrorStatus);

            // once synced without errors, the adapter decides: the flat files have not changed since
            string trigger;
            Assert.False(RuleTests.IsDue(profile, new SyncProfileReference { ScheduleType = "Automatic" }, DateTime.Now, out trigger));
        }
    }

    /// <summary>The controller client that the automator builds, telling when a trigger has been answered.</summary>
    class TriggerWatch : SyncControllerServiceClient
    {
        /// <summary>
        /// Set once a TriggerSync request has gone through Send, whatever its outcome.
        /// </summary>
        public readonly ManualResetEventSlim Answered = new ManualResetEventSlim();

        public TriggerWatch() : base(ConfigurationManager.AppSettings["SyncControllerUrl"]) { }

        public override TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            // The finally sets Answered even when the base Send throws, so a failed trigger still
            // releases the one-minute wait.
            try { return base.Send<TResponse>(httpMethod, relativeOrAbsoluteUrl, request); }
            finally { if (request is TriggerSync) Answered.Set(); }
        }
    }
}
