/*
 * Reads JSON text from an embedded resource of this assembly and can deserialize it through the
 * injected IJsonSerializer. The resource is chosen by the name of the calling member.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Json
{
    public class JsonFileReader : IJsonFileReader
    {
        private readonly IJsonSerializer _jsonSerializer;

        public JsonFileReader(IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
        }

        public async Task<T> ReadJsonFile<T>([System.Runtime.CompilerServices.CallerMemberName] string memberName = "")
        {
            // memberName is passed on explicitly so the lookup uses this method's caller, not
            // "ReadJsonFile".
            var jsonString = await ReadJsonWithoutDeserialization(memberName);

            return _jsonSerializer.Deserialize<T>(jsonString);
        }

        public async Task<string> ReadJsonWithoutDeserialization([System.Runtime.CompilerServices.CallerMemberName] string memberName = "")
        {
            var typeInfo = typeof(JsonFileReader).GetTypeInfo();
            var assembly = typeInfo.Assembly;

            // The first resource whose name contains memberName wins, and First throws when no
            // resource name matches.
            using (var stream = assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(s => s.Contains(memberName))))
            using (var reader = new StreamReader(stream))
            {
                return await reader.ReadToEndAsync();
            }
        }
    }
}
