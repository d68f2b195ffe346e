/*
 * The text serializer the service clients and the controller host install in ServiceStack, so that
 * request and response bodies are written and read by Newtonsoft.Json.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using ServiceStack.ServiceModel.Serialization;

namespace Syvetix.Sync.ServiceStackUtils.Serialization
{
    public class JsonNETServiceStackSerializer : ITextSerializer
    {
        public string SerializeToString<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public object DeserializeFromString(string json, Type returnType)
        {
            return JsonConvert.DeserializeObject(json, returnType);
        }

        public object DeserializeFromStream(Type type, Stream stream)
        {
            using (var reader = new StreamReader(stream))
                return DeserializeFromString(reader.ReadToEnd(), type);
        }
    }
}
