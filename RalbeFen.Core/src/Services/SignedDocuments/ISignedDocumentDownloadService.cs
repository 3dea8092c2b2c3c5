/*
 * Declares the download of one signed document by barcode into a MemoryStream. The caller's
 * cancellation token bounds how long the call may take.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.SignedDocuments
{
    public interface ISignedDocumentDownloadService
    {
        Task<MemoryStream> GetDocumentStream(string barcode, BaseViewModel actualViewModel, CancellationToken timeoutCancellationToken);
    }
}
