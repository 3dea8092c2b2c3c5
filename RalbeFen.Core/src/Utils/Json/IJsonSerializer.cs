/*
 * Wraps Newtonsoft.Json operations: serialize, deserialize, a Try variant that returns success
 * with an out result, and parsing into a JToken. Settings are optional and default to null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Utils.Json
{
    public interface IJsonSerializer
    {
        string Serialize(object model, JsonSerializerSettings serializerSettings = null);
        T Deserialize<T>(string json, JsonSerializerSettings serializerSettings = null);
        bool TryDeserialize<T>(string json, out T result, JsonSerializerSettings serializerSettings = null);
        JToken Parse(string json);
    }
}
