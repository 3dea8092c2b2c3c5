/*
 * Reads JSON either deserialized into T or as a raw string. When memberName is omitted,
 * CallerMemberName fills it with the name of the calling member.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Json
{
    public interface IJsonFileReader
    {
        Task<T> ReadJsonFile<T>([CallerMemberName] string memberName = "");

        Task<string> ReadJsonWithoutDeserialization([CallerMemberName] string memberName = "");
    }
}
