/*
 * Reads JSON file text; if omitted, memberName receives the calling member's name.
 */
using System.Runtime.CompilerServices;

namespace RalbeFen.Utils.Interfaces;

public interface IJsonService
{
    Task<string> ReadJsonFile([CallerMemberName] string memberName = "");
}
