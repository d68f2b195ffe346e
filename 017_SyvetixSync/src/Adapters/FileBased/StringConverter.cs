/*
 * Turns text values taken from string or object dictionaries into typed values without throwing
 * for missing keys or bad text. A failure is returned through the error parameter and an optional
 * callback, and the caller's default value is returned. The two ConvertFromHash overloads and
 * ConvertFromObjectDictionary only look up the key and report lookup failures. They then pass the
 * text to Convert<T>, which chooses a parser by comparing T against a fixed list of types.
 */
using System;
using System.Collections.Generic;

namespace Syvetix.Sync.Adapters.FileBased
{
    public static class StringConverter
    {

        /// <summary>
        /// Converts a value from a hash and handles misconfigured fields.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="hash"></param>
        /// <param name="defaultValue"></param>
        /// <param name="error"></param>
        /// <param name="errorCallBack">Key, Original Value, TargetType, Error</param>
        /// <returns></returns>
        public static T ConvertFromHash<T>(string key, Dictionary<string, string> hash, T defaultValue, ref Exception error, Action<string, string, Type, Exception> errorCallBack = null)
        {
            string value;
            // When the key is missing, TryGetValue leaves value null, so the callback gets null as
            // the original value along with a KeyNotFoundException.
            if (!hash.TryGetValue(key, out value))
            {
                error = new KeyNotFoundException(String.Format("Key {0} not found.", key));
                if (errorCallBack != null)
                {
                    //Key, Original Value, TargetType
                    errorCallBack(key, value, typeof(T), error);
                }

                return defaultValue;
            }

            // Convert always overwrites error, setting it to null on success, so a caller that
            // reuses one variable across calls only sees the latest call's failure.
            var retVal = Convert<T>(value, defaultValue, out error);
            if (error != null && errorCallBack != null)
            {
                //Key, Original Value, TargetType
                errorCallBack(key, hash[key], typeof(T), error);
            }
            return retVal;
        }

        /// <summary>
        /// Converts from one of many keys.
        /// The first key found will be used to convert.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="keysToSearch"></param>
        /// <param name="hash"></param>
        /// <param name="defaultValue"></param>
        /// <param name="error"></param>
        /// <param name="errorCallBack">Key, Original Value, TargetType</param>
        /// <returns></returns>
        public static T ConvertFromHash<T>(string[] keysToSearch, Dictionary<string, string> hash, T defaultValue, ref Exception error, Action<string, string, Type, Exception> errorCallBack = null)
        {
            var val = "";
            // Keys are tried in array order and the first one present wins, even if its text then
            // fails to convert. Example: with keys {"EmpNo","EmployeeID"} both present and EmpNo
            // unparsable, the result is the default and EmployeeID is never tried.
            foreach (var key in keysToSearch)
            {
                if (hash.TryGetValue(key, out val))
                {
                    // The chosen key is looked up again inside the single-key overload, which does
                    // the conversion and any callback.
                    return ConvertFromHash(key, hash, defaultValue, ref error, errorCallBack);
                }
            }

            // The message lists every searched key, but the callback below reports only the first
            // key as the representative key.
            error = new KeyNotFoundException(String.Format("None of the supplied keys were found ({0})", String.Join(",", keysToSearch)));
            if (errorCallBack != null)
            {
                //Key, Original Value, TargetType
                errorCallBack(keysToSearch[0], val, typeof(T), error);
            }
            return defaultValue;
        }

        public static T ConvertFromObjectDictionary<T>(string key, Dictionary<string, object> hash, T defaultValue, ref Exception error, Action<string, object, Type, Exception> errorCallBack = null)
        {
            object value;
            if (!hash.TryGetValue(key, out value))
            {
                error = new KeyNotFoundException(String.Format("Key {0} not found.", key));
                if (errorCallBack != null)
                {
                    //Key, Original Value, TargetType
                    errorCallBack(key, value, typeof(T), error);
                }

                return defaultValue;
            }

            // The literal string "null" is treated as an absent value. A non-string object fails
            // the as-cast and is left untouched. Example: "null" with T = int? gives null without
            // error, while T = int makes int.Parse(null) throw, which becomes an error and the
            // default.
            if (value as String == "null")
            {
                value = null;
            }

            // Non-string values are converted with ToString() and parsed back. A boxed 42 becomes
            // "42". A DateTime goes through the current culture's text format.
            var retVal = Convert<T>(value == null ? null : value.ToString(), defaultValue, out error);
            if (error != null && errorCallBack != null)
            {
                //Key, Original Value, TargetType
                errorCallBack(key, hash[key], typeof(T), error);
            }
            return retVal;
        }

        /// <summary>
        /// Nullable targets map null, empty or whitespace text to null. Non-nullable targets let
        /// the parser throw, and the outer catch turns that into error plus defaultValue. The
        /// numeric and DateTime parsers use the current culture.
        /// </summary>
        public static T Convert<T>(string value, T defaultValue, out Exception error)
        {
            T returnedValue = default(T);
            error = null;
            try
            {
                if (typeof(T) == typeof(int))
                {
                    returnedValue = (T)(object)int.Parse(value);
                }
                else if (typeof(T) == typeof(int?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)int.Parse(value);
                    }
                }
                else if (typeof(T) == typeof(short))
                {
                    returnedValue = (T)(object)short.Parse(value);
                }
                else if (typeof(T) == typeof(short?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)short.Parse(value);
                    }
                }
                else if (typeof(T) == typeof(long))
                {
                    returnedValue = (T)(object)long.Parse(value);
                }
                else if (typeof(T) == typeof(long?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)long.Parse(value);
                    }
                }
                else if (typeof(T) == typeof(decimal))
                {
                    // A "$" is stripped anywhere in the text before parsing. Example: "$1,234.50"
                    // becomes "1,234.50", which parses to 1234.50 under a culture that uses a
                    // comma as the thousands separator.
                    returnedValue = (T)(object)decimal.Parse(value.Replace("$", String.Empty));
                }
                else if (typeof(T) == typeof(decimal?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)decimal.Parse(value.Replace("$", String.Empty));
                    }
                }
                else if (typeof(T) == typeof(bool))
                {
                    // "1" and "0" are accepted besides what bool.Parse takes, which is "true" or
                    // "false" in any case. Null, "yes" or "2" throw and fall to the outer catch.
                    switch (value)
                    {
                        case "1":
                            returnedValue = (T)(object)true;
                            break;
                        case "0":
                            returnedValue = (T)(object)false;
                            break;
                        default:
                            returnedValue = (T)(object)bool.Parse(value);
                            break;
                    }
                }
                else if (typeof(T) == typeof(bool?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        switch (value)
                        {
                            case "1":
                                returnedValue = (T)(object)true;
                                break;
                            case "0":
                                returnedValue = (T)(object)false;
                                break;
                            default:
                                returnedValue = (T)(object)bool.Parse(value);
                                break;
                        }
                    }
                }
                else if (typeof(T) == typeof(DateTime))
                {
                    returnedValue = (T)(object)DateTime.Parse(value);
                }
                else if (typeof(T) == typeof(DateTime?))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)DateTime.Parse(value);
                    }
                }
                else if (typeof(T) == typeof(String))
                {
                    // Strings pass through unchanged, null included, and never set an error.
                    returnedValue = (T)(object)value;
                }
                else if (typeof(T) == typeof(Byte[]))
                {
                    // Only null maps to null here. An empty string decodes to an empty array, and
                    // text that is not Base64 throws a FormatException that the outer catch
                    // handles.
                    if (value == null)
                    {
                        returnedValue = (T)(object)null;
                    }
                    else
                    {
                        returnedValue = (T)(object)System.Convert.FromBase64String(value);
                    }
                }
                else if (typeof(T).IsEnum)
                {
                    // Enum.Parse is case-sensitive and also accepts numeric text. A number not
                    // matching any member still succeeds. Nullable enum types are not IsEnum and
                    // fall through to the unsupported branch.
                    try
                    {
                        return (T)Enum.Parse(typeof(T), value);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        return defaultValue;
                    }
                }
                else
                {
                    // Any type not listed, for example float or Guid, yields an ArgumentException
                    // and the default without any parse being attempted.
                    error = new ArgumentException(String.Format("Type {0} is not supported.", typeof(T).FullName));
                    returnedValue = defaultValue;
                }
            }
            catch (Exception ex)
            {
                error = ex;
                returnedValue = defaultValue;
            }
            return returnedValue;
        }
    }
}
