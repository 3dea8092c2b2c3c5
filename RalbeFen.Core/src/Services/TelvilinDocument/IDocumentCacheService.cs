/*
 * Declares a document cache keyed by slug name. Entries are saved as raw response strings and read
 * back as a typed T.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public interface IDocumentCacheService
    {
        Task<T> GetCachedResponse<T>(string slugName);
        Task SaveCachedResponse(string documentResponse, string slugName);
    }
}
