/*
 * Adds extension methods to log4net's ILog. Debug appends each extra object as JSON, using
 * ServiceStack.Text. The Smart methods fill the message's placeholders from the format object with
 * SmartFormat, then log the result at the matching level, optionally with an exception. Formatting
 * happens before the log call, so it runs even when that level is disabled.
 */
using System;
using System.Linq;
using System.Text;

namespace Syvetix.Logging
{
    public static class LogExtensions
    {
        /// <summary>
        /// Debug("Saved", new { Id = 5 }) logs "Saved" then "{"Id":5}" on a new line. A call like
        /// log.Debug("x", ex) binds to ILog's own Debug(object, Exception) instead, because
        /// instance methods win over extension methods.
        /// </summary>
        public static void Debug(this log4net.ILog log, string message, params object[] objects)
        {
            StringBuilder newMessage = new StringBuilder(message);

            foreach (var o in objects)
            {
                string str = ServiceStack.Text.JsonSerializer.SerializeToString(o);
                newMessage.Append("\n" + str);
            }

            log.Debug(newMessage.ToString());
        }

        /// <summary>
        /// DebugSmart("User {Name}", new { Name = "Ann" }) logs "User Ann".
        /// </summary>
        public static void DebugSmart(this log4net.ILog log, string message, object format)
        {
            log.Debug(SmartFormat.Smart.Format(message, format));
        }

        public static void InfoSmart(this log4net.ILog log, string message, object format)
        {
            log.Info(SmartFormat.Smart.Format(message, format));
        }

        public static void WarnSmart(this log4net.ILog log, string message, object format)
        {
            log.Warn(SmartFormat.Smart.Format(message, format));
        }

        public static void ErrorSmart(this log4net.ILog log, string message, object format)
        {
            log.Error(SmartFormat.Smart.Format(message, format));
        }

        public static void FatalSmart(this log4net.ILog log, string message, object format)
        {
            log.Fatal(SmartFormat.Smart.Format(message, format));
        }

        /// <summary>
        /// These overloads pass the exception as log4net's second argument, so it is logged apart
        /// from the formatted message.
        /// </summary>
        public static void DebugSmart(this log4net.ILog log, Exception ex, string message, object format)
        {
            log.Debug(SmartFormat.Smart.Format(message, format), ex);
        }

        public static void InfoSmart(this log4net.ILog log, Exception ex, string message, object format)
        {
            log.Info(SmartFormat.Smart.Format(message, format), ex);
        }

        public static void WarnSmart(this log4net.ILog log, Exception ex, string message, object format)
        {
            log.Warn(SmartFormat.Smart.Format(message, format), ex);
        }

        public static void ErrorSmart(this log4net.ILog log, Exception ex, string message, object format)
        {
            log.Error(SmartFormat.Smart.Format(message, format), ex);
        }

        public static void FatalSmart(this log4net.ILog log, Exception ex, string message, object format)
        {
            log.Fatal(SmartFormat.Smart.Format(message, format), ex);
        }
    }
}
