// Stand-in for ServiceStack v3 (ServiceModel.Serialization, CacheAccess, Logging) and Funq: written from
// this program's callers; JSON goes to the installed ITextSerializer or Newtonsoft.Json, logging to log4net.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace ServiceStack.ServiceModel.Serialization
{
    public interface ITextSerializer
    {
        string SerializeToString<T>(T obj);
        object DeserializeFromString(string json, Type returnType);
        object DeserializeFromStream(Type type, Stream stream);
    }

    public class JsonDataContractSerializer
    {
        public static readonly JsonDataContractSerializer Instance = new JsonDataContractSerializer();
        internal static ITextSerializer TextSerializer;

        public static void UseSerializer(ITextSerializer textSerializer)
        {
            TextSerializer = textSerializer;
        }

        public string SerializeToString<T>(T obj)
        {
            // With no serializer installed, this stub falls back to Newtonsoft.Json.
            // ServiceStack's JsonDataContractSerializer falls back to the BCL
            // DataContractJsonSerializer.
            return TextSerializer != null ? TextSerializer.SerializeToString(obj) : JsonConvert.SerializeObject(obj);
        }
    }

    public class JsonDataContractDeserializer
    {
        public static readonly JsonDataContractDeserializer Instance = new JsonDataContractDeserializer();

        public object DeserializeFromString(string json, Type returnType)
        {
            var s = JsonDataContractSerializer.TextSerializer;
            return s != null ? s.DeserializeFromString(json, returnType) : JsonConvert.DeserializeObject(json, returnType);
        }

        public object DeserializeFromStream(Type type, Stream stream)
        {
            var s = JsonDataContractSerializer.TextSerializer;
            if (s != null) return s.DeserializeFromStream(type, stream);
            using (var r = new StreamReader(stream, Encoding.UTF8)) return DeserializeFromString(r.ReadToEnd(), type);
        }
    }
}

namespace ServiceStack.CacheAccess
{
    public interface ICacheClient : IDisposable
    {
        T Get<T>(string key);
        bool Set<T>(string key, T value);
        bool Set<T>(string key, T value, TimeSpan expiresIn);
        bool Remove(string key);
    }
}

namespace ServiceStack.CacheAccess.Providers
{
    /// <summary>Keeps values by reference (sessions carry live clients), each with an optional expiry.</summary>
    public class MemoryCacheClient : ICacheClient
    {
        private readonly ConcurrentDictionary<string, KeyValuePair<object, DateTime>> items = new ConcurrentDictionary<string, KeyValuePair<object, DateTime>>();
        public bool FlushOnDispose { get; set; }

        public T Get<T>(string key)
        {
            KeyValuePair<object, DateTime> e;
            if (!items.TryGetValue(key, out e)) return default(T);
            if (e.Value < DateTime.UtcNow) { Remove(key); return default(T); }
            return e.Key is T ? (T)e.Key : default(T);
        }

        public bool Set<T>(string key, T value) { return Set(key, value, DateTime.MaxValue); }
        public bool Set<T>(string key, T value, TimeSpan expiresIn) { return Set(key, value, DateTime.UtcNow + expiresIn); }
        private bool Set(string key, object value, DateTime expires) { items[key] = new KeyValuePair<object, DateTime>(value, expires); return true; }

        public bool Remove(string key)
        {
            KeyValuePair<object, DateTime> e;
            return items.TryRemove(key, out e);
        }

        public void Dispose()
        {
            if (FlushOnDispose) items.Clear();
        }
    }
}

namespace ServiceStack.Logging
{
    public interface ILog
    {
        void InfoFormat(string format, params object[] args);
        void ErrorFormat(string format, params object[] args);
    }

    public static class LogManager
    {
        /// <summary>
        /// This stub always returns a log4net-backed logger. ServiceStack's LogManager builds
        /// loggers from its settable LogFactory, which logs nothing until one is assigned.
        /// </summary>
        public static ILog GetLogger(Type type) { return new Log4NetLogger(log4net.LogManager.GetLogger(type)); }

        private class Log4NetLogger : ILog
        {
            private readonly log4net.ILog log;
            public Log4NetLogger(log4net.ILog log) { this.log = log; }
            public void InfoFormat(string format, params object[] args) { log.InfoFormat(format, args); }
            public void ErrorFormat(string format, params object[] args) { log.ErrorFormat(format, args); }
        }
    }
}

namespace Funq
{
    public class Container
    {
        private readonly ConcurrentDictionary<Type, object> instances = new ConcurrentDictionary<Type, object>();
        public void Register<T>(T instance) { instances[typeof(T)] = instance; }
        public T TryResolve<T>() { object o; return instances.TryGetValue(typeof(T), out o) ? (T)o : default(T); }
    }
}
