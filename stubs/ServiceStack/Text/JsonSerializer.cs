// Stand-in for ServiceStack v3 (ServiceStack.Text): written from this program's callers, hands on to Newtonsoft.Json.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ServiceStack.Text
{
    public static class JsonSerializer
    {
        public static string SerializeToString<T>(T value)
        {
            // Newtonsoft defaults write null properties, which ServiceStack.Text omits, and format
            // dates differently.
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class StringExtensions
    {
        public static bool StartsWithIgnoreCase(this string text, string start)
        {
            return text != null && text.StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        public static string SerializeToString<T>(this T value)
        {
            return JsonSerializer.SerializeToString(value);
        }

        public static string Join<T>(this IEnumerable<T> values, string separator)
        {
            return string.Join(separator, values);
        }
    }
}
