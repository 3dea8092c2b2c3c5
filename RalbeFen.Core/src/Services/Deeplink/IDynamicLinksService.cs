/*
 * Declares asynchronous handling of a dynamic link URL, yielding a string result.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Deeplink
{
    public interface IDynamicLinksService
    {
        Task<string> HandleDynamicLink(string url);
    }
}
