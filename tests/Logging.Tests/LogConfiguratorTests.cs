/*
 * Checks that LogConfigurator.ConfigureLogging sends log4net entries for a namespace and module to
 * the file that GetLogFilePath reports. Logging has to be configured before the logger is fetched
 * and written to. Both the message-template form and the object-argument form must land in that
 * file, and the file must also show up in the Client listing.
 */
using System.IO;
using Syvetix.Logging;
using Xunit;

namespace Logging.Tests
{
    public class LogConfiguratorTests
    {
        /// <summary>
        /// Opens with FileShare.ReadWrite so the read does not clash with a log appender that may
        /// still hold the file open for writing.
        /// </summary>
        static string ReadShared(string path)
        {
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        [Fact]
        public void ConfiguredLocationWritesItsEntriesToTheNamedFile()
        {
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Local, "com.syvetix.logtest", "com.syvetix.logtest.unit");
            var log = log4net.LogManager.GetLogger(typeof(LogConfiguratorTests));
            // InfoSmart fills {Count} from the anonymous object's property, so the file should
            // hold "synced 3 employees".
            log.InfoSmart("synced {Count} employees", new { Count = 3 });
            // This Debug overload takes an object argument and is expected to write the message, a
            // newline, then the object as JSON.
            log.Debug("profile", new { CompanyID = 42 });

            string path = LogConfigurator.GetLogFilePath(LogConfigurator.LogHostLocation.Local, "com.syvetix.logtest", "com.syvetix.logtest.unit");
            string text = ReadShared(path);
            Assert.Contains("synced 3 employees", text);
            Assert.Contains("profile\n{\"CompanyID\":42}", text);
            // The expected Logtest matches the namespace's last segment with its first letter
            // capitalized.
            Assert.Equal("Logtest", log4net.GlobalContext.Properties["LoggingModule"]);
            // A file written for Local is still expected in the Client listing for the same
            // namespace.
            Assert.Contains(path, LogConfigurator.GetLogFiles(LogConfigurator.LogHostLocation.Client, "com.syvetix.logtest"));
        }
    }
}
