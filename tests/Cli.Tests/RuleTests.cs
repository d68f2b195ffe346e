/*
 * Checks the command-line argument handling and the automator's scheduling rule. Run captures what
 * Program.RunArgs prints by swapping Console.Out and restoring it afterwards. IsDue calls the
 * private IsSyncProfileDueForSyncing through reflection and reads the out trigger back from the
 * argument array. Its short overload pairs the reference with the NoSyncs controller, whose empty
 * sync history lets scheduling cases run without a server. NoSyncs answers only sync-history
 * queries and passes every other request on to a loopback port.
 */
using System;
using System.IO;
using System.Reflection;
using Syvetix.Sync;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Xunit;

namespace Cli.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The original Console.Out is put back in the finally even if RunArgs throws, since
        /// console output is shared by the whole process.
        /// </summary>
        internal static string Run(params string[] args)
        {
            var o = Console.Out;
            var w = new StringWriter();
            Console.SetOut(w);
            try { Syvetix.Sync.CLI.Program.RunArgs(args); } finally { Console.SetOut(o); }
            return w.ToString();
        }

        [Theory]
        [InlineData("Usage: SyncUtil.exe [ sync | stats ]")]
        [InlineData("Usage: SyncUtil.exe [ sync | stats ]", "?")]
        [InlineData("Usage: SyncUtil.exe sync [ all | companyID[:sourceID] ]", "sync")]
        [InlineData("Usage: SyncUtil.exe stats [ current | last:# | id:syncID ]", "STATS", "?")]
        [InlineData("Please enter a valid number", "stats", "last:0")]
        [InlineData("Please enter a valid number", "stats", "id:x")]
        [InlineData("Unrecognized command", "stats", "first:3")]
        [InlineData("Unrecognized command", "resync")]
        public void ArgumentsNeedingNoServerPrintTheirMessage(string expected, params string[] args)
        {
            // Only the end of the output is compared. The cases show that no arguments and ? give
            // the top-level usage, command names ignore case, last:0 and a non-numeric id are
            // rejected, and unknown commands or forms are reported.
            Assert.EndsWith(expected + Environment.NewLine, Run(args));
        }

        /// <summary>
        /// Pairs the reference with an empty profile and the NoSyncs controller.
        /// </summary>
        internal static bool IsDue(SyncProfileReference reference, DateTime at, out string trigger)
        {
            return IsDue(new SyncProfile { ProfileID = 0 }, reference, at, out trigger, new NoSyncs()); // never synced
        }

        internal static bool IsDue(SyncProfile profile, SyncProfileReference reference, DateTime at, out string trigger, SyncControllerServiceClient controller = null)
        {
            var service = new AutomatorService();
            if (controller != null) typeof(AutomatorService).GetField("_controllerService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, controller);
            // The fourth slot holds the out trigger; reflection writes the out value back into
            // this array, so it is read after Invoke.
            var args = new object[] { profile, reference, at, null };
            var due = (bool)typeof(AutomatorService).GetMethod("IsSyncProfileDueForSyncing", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(service, args);
            trigger = (string)args[3];
            return due;
        }

        /// <summary>
        /// A Monday, seven minutes past nine.
        /// </summary>
        static readonly DateTime Monday0907 = new DateTime(2024, 1, 1, 9, 7, 0);

        [Theory]
        [InlineData("Daily", 9, true)]
        [InlineData("Daily", 8, false)]
        [InlineData("Weekly", 9, true)]
        [InlineData("Hourly", 9, false)]
        [InlineData(null, 9, false)]
        public void ScheduledProfileIsDueWithinTenMinutesOfItsTime(string type, int hour, bool due)
        {
            string trigger;
            // Trace at 09:07: a daily 9:00 schedule is 7 minutes past and due, a daily 8:00 one is
            // 67 minutes past and not; the weekly case is due because Monday is scheduled, while
            // Hourly and a null type are not due here. The trigger is the schedule type when due
            // and null otherwise.
            var reference = new SyncProfileReference { ScheduleType = type, ScheduledSyncTime = new TimeSpan(hour, 0, 0), ScheduledMonday = true };
            Assert.Equal(due, IsDue(reference, Monday0907, out trigger));
            Assert.Equal(due ? type : null, trigger);
        }

        [Fact]
        public void WeeklyProfileIsNotDueOnAnUnscheduledDay()
        {
            string trigger;
            // Only Tuesday is scheduled, so the same 9:00 time on a Monday is not due.
            Assert.False(IsDue(new SyncProfileReference { ScheduleType = "Weekly", ScheduledSyncTime = new TimeSpan(9, 0, 0), ScheduledTuesday = true }, Monday0907, out trigger));
        }

        [Fact]
        public void AutomaticProfileNeverSyncedIsDue()
        {
            string trigger;
            Assert.True(IsDue(new SyncProfileReference { ScheduleType = "Automatic" }, Monday0907, out trigger));
            Assert.Equal("Automatic", trigger);
        }

        [Fact]
        public void AutomaticProfileIsNotDueWhenTheControllerDoesNotAnswer()
        {
            string trigger;
            // The controller points at a port with nothing listening; the rule answers false
            // rather than letting the failed call escape.
            Assert.False(IsDue(new SyncProfile(), new SyncProfileReference { ScheduleType = "Automatic" }, Monday0907, out trigger, new SyncControllerServiceClient("http://127.0.0.1:1/")));
        }

        [Fact]
        public void NoReferenceIsNotDue()
        {
            string trigger;
            Assert.False(IsDue(null, Monday0907, out trigger));
        }
    }

    /// <summary>A controller whose sync history is empty.</summary>
    class NoSyncs : SyncControllerServiceClient
    {
        /// <summary>
        /// Requests other than ControllerSyncsInfo go to the base client at this port and fail to
        /// connect.
        /// </summary>
        public NoSyncs() : base("http://127.0.0.1:1/") { }

        public override TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            // The cast through object is needed because TResponse is a type parameter.
            return request is ControllerSyncsInfo ? (TResponse)(object)new ControllerSyncsInfoResponse() : base.Send<TResponse>(httpMethod, relativeOrAbsoluteUrl, request);
        }
    }
}
