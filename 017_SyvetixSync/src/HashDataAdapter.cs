/*
 * Reads typed values from a string-to-string dictionary (the hash) and records conversion failures
 * instead of throwing them. SetHash must run first: it stores the dictionary and clears earlier
 * failures. Each typed getter goes through ConvertFromHash, which catches any exception from the
 * converter, wraps it with the key and default, logs it at debug level and returns the default.
 * The generic subclasses build on this: TryFill calls the subclass's FillSyncMember, which uses
 * these getters, and then reports success only if no failure was recorded since the last SetHash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.Extensions;
using log4net;
using SmartFormat;

namespace Syvetix.Sync
{
    /// <summary>
    /// DataStoreKey is used in every wrapped error and log message to name where the values came
    /// from.
    /// </summary>
    public abstract class HashDataAdapter
    {
        public abstract string DataStoreKey { get; }

        /// <summary>
        /// Failures collected since the last SetHash; Exceptions and LastException both read from
        /// this list.
        /// </summary>
        private readonly IList<Exception> _exceptions = new List<Exception>();

        protected HashDataAdapter(ILog log)
        {
            Log = log;
        }

        public AggregateException Exceptions
        {
            get
            {
                // With no failures this returns null rather than an empty aggregate, so callers
                // check for null first; each read builds a new AggregateException.
                if (_exceptions.Count < 1) return null;

                return new AggregateException(String.Format("Conversion errors for '{0}'", DataStoreKey), _exceptions);
            }
        }

        public Exception LastException
        {
            get { return _exceptions.LastOrDefault(); }
        }

        protected Dictionary<string, string> Hash { get; private set; }
        protected ILog Log { get; private set; }

        /// <summary>
        /// Call this before any getter, since ConvertFromHash throws while Hash is null; clearing
        /// the list means failures are counted per hash. Returns this for chaining.
        /// </summary>
        public HashDataAdapter SetHash(Dictionary<string, string> hash)
        {
            Hash = hash;
            _exceptions.Clear();
            return this;
        }

        protected static bool IsNullOrWhiteSpaceHash(IDictionary<string, string> hash)
        {
            if (hash == null) return true;
            if (hash.Count < 1) return true;
            // A dictionary whose keys all map to blank values counts as empty too.
            if (hash.All(h => String.IsNullOrWhiteSpace(h.Value))) return true;
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether the specified value is null or whitespace.
        /// </summary>
        /// <param name="hash">The hash to look in.</param>
        /// <param name="hashKey">The key to search for.</param>
        /// <returns>True if the specified hash or value is null or whitespace.</returns>
        protected static bool IsNullOrWhiteSpaceHashValue(IDictionary<string, string> hash, string hashKey)
        {
            // There is no object to find the value in, so the value 
            // being requested is null or whitespace.
            if (hash == null || hash.Count < 1)
            {
                return true;
            }
            // If the hash couldn't find the key, return that it's a null or whitespace string.
            if (!hash.ContainsKey(hashKey))
            {
                return true;

            }

            // If the value is empty, it's a whitespace string.
            if ((String.IsNullOrWhiteSpace(hash[hashKey])))
            {
                return true;
            }

            return false;
        }

        protected void AddException(Exception ex)
        {
            // Null is ignored, so callers can pass a possibly missing exception without checking
            // it.
            if (ex != null) _exceptions.Add(ex);
        }

        protected void AddException<T>(Exception ex, string hashKey, T defaultValue)
        {
            // The wrapper's message names the store, the key and the default that replaced the
            // value; the original exception is kept as the inner exception.
            var wrapperException = new Exception(string.Format("Failed to get value from {0} for key {1}. The key may not exist, or be formatted incorrectly. Using default value {2} instead.", DataStoreKey, hashKey, defaultValue), ex);
            AddException(wrapperException);
        }

        #region Conversions

        /// <summary>
        /// Converters receive the key and the fallback, so a shared converter such as
        /// ConvertWithStringConverter can serve every type.
        /// </summary>
        private delegate T HashKeyConverter<T>(string hashKey, T defaultValue);

        protected string GetString(string hashKey, string defaultValue = "")
        {
            return ConvertFromHash(hashKey, defaultValue, ConvertWithStringConverter);
        }

        protected string GetString(string hashKey, Func<string, string> getDefaultValue)
        {
            Func<string, string> defaultValueLoader = getDefaultValue;

            // Reads with an empty default, so a blank result calls the loader with the key to
            // supply the value.
            var value = GetString(hashKey, string.Empty);
            if (string.IsNullOrEmpty(value))
            {
                value = defaultValueLoader(hashKey);
            }

            return value;
        }

        protected string GetStringFixedWidth(string hashKey, int length, Extensions.TrimOrPadStyle style = TrimOrPadStyle.FromStart, char padding = '0')
        {
            // Reads the value through GetString, then ToFixedWidth trims or pads it to length with
            // the padding character; if that throws, the result is an empty string.
            return ConvertFromHash(hashKey, string.Empty, (hk, dv) => GetString(hashKey).ToFixedWidth(length, style, padding));
        }

        protected int GetInt32(string hashKey, int defaultValue = 0)
        {
            return ConvertFromHash(hashKey, defaultValue, ConvertWithStringConverter);
        }

        protected decimal GetDecimal(string hashKey, decimal defaultValue = 0m)
        {
            return ConvertFromHash(hashKey, defaultValue, ConvertWithStringConverter);
        }

        protected DateTime GetDateTimeExact(string hashKey, string format, DateTime defaultValue = default(DateTime), IFormatProvider provider = null)
        {
            // Any ParseExact failure, such as a value that does not match format, is caught by
            // ConvertFromHash, recorded, and replaced by defaultValue.
            return ConvertFromHash(hashKey, defaultValue, (hk, dv) => DateTime.ParseExact(GetString(hashKey), format, provider));
        }

        protected TEnum GetEnum<TEnum>(string hashKey, TEnum defaultValue) where TEnum : struct
        {
            // An unrecognized name makes Enum.Parse throw, so defaultValue is returned and the
            // failure recorded.
            return ConvertFromHash(hashKey, defaultValue, (hk, dv) => (TEnum)Enum.Parse(typeof(TEnum), GetString(hashKey)));
        }

        protected T Get<T>(string hashKey, Converter<string, T> converter, T defaultValue = default(T))
        {
            return ConvertFromHash(hashKey, defaultValue, (hk, dv) => converter(GetString(hashKey)));
        }

        protected bool GetTrueIfValueEquals(string hashKey, string compareValue, StringComparison comparisonType = StringComparison.CurrentCulture)
        {
            // The whole value must match under comparisonType; for example "Y" against
            // compareValue "Y" gives true. A failed read gives false.
            return ConvertFromHash(hashKey, false, (hk, dv) => string.Compare(GetString(hashKey), compareValue, comparisonType) == 0);
        }

        protected bool GetFalseIfValueEquals(string hashKey, string compareValue, StringComparison comparisonType = StringComparison.CurrentCulture)
        {
            // The result is inverted, but a failed read still gives false, the same result as a
            // matching value.
            return ConvertFromHash(hashKey, false, (hk, dv) => string.Compare(GetString(hashKey), compareValue, comparisonType) != 0);
        }

        private T ConvertFromHash<T>(string hashKey, T defaultValue, HashKeyConverter<T> converter)
        {
            // This check is outside the try, so the exception reaches the caller and is never
            // turned into a default.
            if (this.Hash == null) throw new InvalidOperationException("Failed to initialize hash.");

            try
            {
                return converter(hashKey, defaultValue);
            }
            catch (Exception ex)
            {
                // The caller sees only defaultValue; the failure is visible afterwards through
                // Exceptions or LastException.
                AddException(ex, hashKey, defaultValue);
                Log.WithCallerInfo().Debug(ex.Message);
                return defaultValue;
            }
        }

        private T ConvertWithStringConverter<T>(string hashKey, T defaultValue)
        {
            Exception returnException = null;
            // A failure handed back through returnException is recorded with the key and default;
            // HandleConversionError only logs.
            var returnName = StringConverter.ConvertFromHash(hashKey, this.Hash, defaultValue, ref returnException, this.HandleConversionError);
            if (returnException != null)
            {
                this.AddException(returnException, hashKey, defaultValue);
            }

            return returnName;
        }

        private void HandleConversionError(string key, string value, Type type, Exception exception)
        {
            // Smart.Format fills the named placeholders from the properties of the anonymous
            // object.
            var msg = Smart.Format("Problem reading field {FieldName} as type {ParseType} from value '{FieldValue}' in {FileName}: {Error}",
                new { FieldName = key, ParseType = type.FullName, FieldValue = value, FileName = DataStoreKey, Error = exception.Message });
            Log.WithCallerInfo().Debug(msg);
        }

        #endregion
    }

    /// <summary>
    /// Adapter for one sync member type: a subclass implements FillSyncMember by calling the
    /// getters on the current hash.
    /// </summary>
    public abstract class HashDataAdapter<TSyncMember> : HashDataAdapter where TSyncMember : Sync.DataStructures.SyncCollectionMember, new()
    {
        public string SyncMemberName
        {
            get { return typeof(TSyncMember).Name; }
        }

        protected abstract void FillSyncMember(TSyncMember syncMember);

        protected HashDataAdapter(ILog log)
            : base(log)
        {
        }

        /// <summary>
        /// Hides the base SetHash so that chaining keeps the typed adapter and can go straight into
        /// TryFill.
        /// </summary>
        public HashDataAdapter<TSyncMember> SetHash(Dictionary<string, string> hash)
        {
            base.SetHash(hash);
            return this;
        }

        public bool TryFill(ref TSyncMember syncMember)
        {
            // Creates the member when none is passed, which is why the parameter is ref.
            if (syncMember == null) syncMember = new TSyncMember();

            FillSyncMember(syncMember);

            // False if any getter recorded a failure since SetHash, even though the member still
            // holds the default values.
            return(Exceptions == null || Exceptions.InnerExceptions.Count < 1);
        }

    }

    /// <summary>
    /// Same pattern as the single-type adapter, except that filling also receives a parent member.
    /// </summary>
    public abstract class HashDataAdapter<TSyncMember, TSyncParent> : HashDataAdapter where TSyncMember : Sync.DataStructures.SyncCollectionMember, new()
                                                    where TSyncParent : Sync.DataStructures.SyncCollectionMember
    {
        public string SyncMemberName
        {
            get { return typeof(TSyncMember).Name; }
        }

        protected abstract void FillSyncMember(TSyncMember syncMember, TSyncParent syncParent);

        protected HashDataAdapter(ILog log)
            : base(log)
        {
        }

        public HashDataAdapter<TSyncMember, TSyncParent> SetHash(Dictionary<string, string> hash)
        {
            base.SetHash(hash);
            return this;
        }

        /// <summary>
        /// The parent is passed unchanged to FillSyncMember; only the member may be created here.
        /// </summary>
        public bool TryFill(TSyncParent syncParent, ref TSyncMember syncMember)
        {
            if (syncMember == null) syncMember = new TSyncMember();

            FillSyncMember(syncMember, syncParent);

            return (Exceptions == null || Exceptions.InnerExceptions.Count < 1);
        }
    }
}
