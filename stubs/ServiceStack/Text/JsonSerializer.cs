// Stand-in for ServiceStack v3 (ServiceStack.Text): written from this program's callers, hands on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace ServiceStack.Text
{
    public static class JsonSerializer
    {
        public static string SerializeToString<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
