/*
 * Adds caller-aware logging on top of log4net. LogCallerInfoContext wraps an ILog and prefixes
 * each message with the member name, file path and line number where the wrapper was made.
 * WithCallerInfo creates that wrapper from its call site, or reuses one it is given.
 * DebugMethodStart and DebugMethodEnd build a short-lived wrapper only to write one Entering or
 * Exiting debug line, then hand back the plain logger. Each ILog member of the wrapper formats the
 * message itself, adds the prefix, and forwards the result to the same level of the wrapped
 * logger.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Core;
using System.Runtime.Remoting.Messaging;
using static Syvetix.Sync.Extensions.ILog4NetExtensions;

namespace Syvetix.Sync.Extensions
{
    public static class ILog4NetExtensions
    {
        /// <summary>
        /// C# fills the three defaulted parameters with the calling member, source file and line,
        /// so callers pass only the logger. The return value is the original log, not a wrapper, so
        /// chained calls carry no prefix.
        /// </summary>
        public static ILog DebugMethodStart(this ILog log, [CallerMemberName] string mn = "", [CallerFilePath] string fp = "", [CallerLineNumber] int ln = 0)
        {
            var lc = new LogCallerInfoContext(log, mn, fp, ln);
            lc.Debug("Entering.");
            return log;
        }
        /// <summary>
        /// Mirrors DebugMethodStart with an Exiting line. The caller info is captured where this
        /// call itself is written.
        /// </summary>
        public static ILog DebugMethodEnd(this ILog log, [CallerMemberName] string mn = "", [CallerFilePath] string fp = "", [CallerLineNumber] int ln = 0)
        {
            var lc = new LogCallerInfoContext(log, mn, fp, ln);
            lc.Debug("Exiting.");
            return log;
        }
        public static ILog WithCallerInfo(this ILog log, [CallerMemberName] string mn = "", [CallerFilePath] string fp = "", [CallerLineNumber] int ln = 0)
        {
            // Returning the existing wrapper keeps the first caller's info and avoids a doubled
            // prefix.
            if (log is LogCallerInfoContext)
                return log; // dont make a new one if thats what we already got!
            return new LogCallerInfoContext(log, mn, fp, ln);
        }

        /// <summary>
        /// Implements each ILog member by delegation, so it can be passed anywhere an ILog is
        /// expected. It holds no mutable state after construction.
        /// </summary>
        public class LogCallerInfoContext : ILog
        {
            /// <summary>
            /// Receives every formatted message. It is never null, because the constructor rejects
            /// null.
            /// </summary>
            private readonly ILog _log;
            private readonly string _callerMemberName;
            private readonly string _callerFilePath;
            private readonly int _callerLineNumber;
            /// <summary>
            /// The prefix is built once in the constructor and prepended to every message.
            /// </summary>
            private readonly string _callerInfo;

            public LogCallerInfoContext(ILog log, string callerMemberName, string callerFilePath, int callerLineNumber)
            {
                // A null logger fails here, when the wrapper is created, rather than on the first
                // log call.
                if (log == null) throw new ArgumentNullException(nameof(log));
                _log = log;
                // A null member name or path is stored as an empty string. The prefix is built
                // from the raw parameters, where a null also interpolates as an empty string.
                _callerMemberName = callerMemberName ?? string.Empty;
                _callerFilePath = callerFilePath ?? string.Empty;
                _callerLineNumber = callerLineNumber;
                // Ends with a space so the message text follows the closing bracket directly.
                _callerInfo = $"[From {callerMemberName} in {callerFilePath}, line {callerLineNumber}] ";
            }

            /// <summary>
            /// Only the message gets the prefix. The exception is passed to the wrapped logger
            /// unchanged.
            /// </summary>
            public void Debug(object message, Exception exception)
            {
                var msgout = FormatMessage(message);
                _log.Debug(msgout, exception);
            }

            public void Debug(object message)
            {
                var msgout = FormatMessage(message);
                _log.Debug(msgout);
            }

            /// <summary>
            /// Formats here with the given provider, then calls the wrapped plain Debug, so the
            /// wrapped logger never sees the format string or its arguments.
            /// </summary>
            public void DebugFormat(IFormatProvider provider, string format, params object[] args)
            {
                var msgout = FormatMessage(provider, format, args);
                _log.Debug(msgout);
            }

            /// <summary>
            /// The fixed-arity overloads match ILog and map onto the FormatMessage overload with
            /// the same argument count.
            /// </summary>
            public void DebugFormat(string format, object arg0, object arg1, object arg2)
            {
                var msgout = FormatMessage(format, arg0, arg1, arg2);
                _log.Debug(msgout);
            }

            public void DebugFormat(string format, object arg0, object arg1)
            {
                var msgout = FormatMessage(format, arg0, arg1);
                _log.Debug(msgout);
            }

            public void DebugFormat(string format, object arg0)
            {
                var msgout = FormatMessage(format, arg0);
                _log.Debug(msgout);
            }

            public void DebugFormat(string format, params object[] args)
            {
                var msgout = FormatMessage(format, args);
                _log.Debug(msgout);
            }

            /// <summary>
            /// The Error, Fatal, Info and Warn groups repeat the Debug pattern and differ only in
            /// which level of the wrapped logger they call.
            /// </summary>
            public void Error(object message, Exception exception)
            {
                var msgout = FormatMessage(message);
                _log.Error(msgout, exception);
            }

            public void Error(object message)
            {
                var msgout = FormatMessage(message);
                _log.Error(msgout);
            }

            public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
            {
                var msgout = FormatMessage(provider, format, args);
                _log.Error(msgout);
            }

            public void ErrorFormat(string format, object arg0, object arg1, object arg2)
            {
                var msgout = FormatMessage(format, arg0, arg1, arg2);
                _log.Error(msgout);
            }

            public void ErrorFormat(string format, object arg0, object arg1)
            {
                var msgout = FormatMessage(format, arg0, arg1);
                _log.Error(msgout);
            }

            public void ErrorFormat(string format, object arg0)
            {
                var msgout = FormatMessage(format, arg0);
                _log.Error(msgout);
            }

            public void ErrorFormat(string format, params object[] args)
            {
                var msgout = FormatMessage(format, args);
                _log.Error(msgout);
            }

            public void Fatal(object message, Exception exception)
            {
                var msgout = FormatMessage(message);
                _log.Fatal(msgout, exception);
            }

            public void Fatal(object message)
            {
                var msgout = FormatMessage(message);
                _log.Fatal(msgout);
            }

            public void FatalFormat(IFormatProvider provider, string format, params object[] args)
            {
                var msgout = FormatMessage(provider, format, args);
                _log.Fatal(msgout);
            }

            public void FatalFormat(string format, object arg0, object arg1, object arg2)
            {
                var msgout = FormatMessage(format, arg0, arg1, arg2);
                _log.Fatal(msgout);
            }

            public void FatalFormat(string format, object arg0, object arg1)
            {
                var msgout = FormatMessage(format, arg0, arg1);
                _log.Fatal(msgout);
            }

            public void FatalFormat(string format, object arg0)
            {
                var msgout = FormatMessage(format, arg0);
                _log.Fatal(msgout);
            }

            public void FatalFormat(string format, params object[] args)
            {
                var msgout = FormatMessage(format, args);
                _log.Fatal(msgout);
            }

            public void Info(object message, Exception exception)
            {
                var msgout = FormatMessage(message);
                _log.Info(msgout, exception);
            }

            public void Info(object message)
            {
                var msgout = FormatMessage(message);
                _log.Info(msgout);
            }

            public void InfoFormat(IFormatProvider provider, string format, params object[] args)
            {
                var msgout = FormatMessage(provider, format, args);
                _log.Info(msgout);
            }

            public void InfoFormat(string format, object arg0, object arg1, object arg2)
            {
                var msgout = FormatMessage(format, arg0, arg1, arg2);
                _log.Info(msgout);
            }

            public void InfoFormat(string format, object arg0, object arg1)
            {
                var msgout = FormatMessage(format, arg0, arg1);
                _log.Info(msgout);
            }

            public void InfoFormat(string format, object arg0)
            {
                var msgout = FormatMessage(format, arg0);
                _log.Info(msgout);
            }

            public void InfoFormat(string format, params object[] args)
            {
                var msgout = FormatMessage(format, args);
                _log.Info(msgout);
            }

            /// <summary>
            /// Level checks are forwarded unchanged, so callers can still skip building costly
            /// messages. The wrapper's own methods build the prefixed string on every call, even
            /// when the level is off.
            /// </summary>
            public bool IsDebugEnabled => _log.IsDebugEnabled;
            public bool IsErrorEnabled => _log.IsErrorEnabled;
            public bool IsFatalEnabled => _log.IsFatalEnabled;
            public bool IsInfoEnabled => _log.IsInfoEnabled;
            public bool IsWarnEnabled => _log.IsWarnEnabled;

            public void Warn(object message, Exception exception)
            {
                var msgout = FormatMessage(message);
                _log.Warn(msgout, exception);
            }

            public void Warn(object message)
            {
                var msgout = FormatMessage(message);
                _log.Warn(msgout);
            }

            public void WarnFormat(IFormatProvider provider, string format, params object[] args)
            {
                var msgout = FormatMessage(provider, format, args);
                _log.Warn(msgout);
            }

            public void WarnFormat(string format, object arg0, object arg1, object arg2)
            {
                var msgout = FormatMessage(format, arg0, arg1, arg2);
                _log.Warn(msgout);
            }

            public void WarnFormat(string format, object arg0, object arg1)
            {
                var msgout = FormatMessage(format, arg0, arg1);
                _log.Warn(msgout);
            }

            public void WarnFormat(string format, object arg0)
            {
                var msgout = FormatMessage(format, arg0);
                _log.Warn(msgout);
            }

            public void WarnFormat(string format, params object[] args)
            {
                var msgout = FormatMessage(format, args);
                _log.Warn(msgout);
            }

            /// <summary>
            /// Exposes the underlying logger, so anything logged directly through Logger carries no
            /// caller prefix.
            /// </summary>
            public ILogger Logger => _log.Logger;

            private string FormatMessage(object originalMessage)
            {
                // A null message is written as the text (null), so the prefix is always followed
                // by some text.
                return _callerInfo + (originalMessage == null ? "(null)" : originalMessage.ToString());
            }
            private string FormatMessage(string originalFormat, object arg0)
            {
                // string.Format throws FormatException when the format refers to more arguments
                // than are given, for example "{1}" with only arg0. That exception reaches the
                // caller of the log method.
                return _callerInfo + string.Format(originalFormat, arg0);
            }
            private string FormatMessage(string originalFormat, object arg0, object arg1)
            {
                return _callerInfo + string.Format(originalFormat, arg0, arg1);
            }
            private string FormatMessage(string originalFormat, object arg0, object arg1, object arg2)
            {
                return _callerInfo + string.Format(originalFormat, arg0, arg1, arg2);
            }
            private string FormatMessage(string originalFormat, object[] args)
            {
                // Receives the array from the params overloads. A null format makes string.Format
                // throw ArgumentNullException.
                return _callerInfo + string.Format(originalFormat, args);
            }
            private string FormatMessage(IFormatProvider provider, string originalFormat, object[] args)
            {
                // The provider governs culture-specific formatting of the arguments, such as the
                // decimal separator in {0:N2}.
                return _callerInfo + string.Format(provider, originalFormat, args);
            }
        }
    }
}
