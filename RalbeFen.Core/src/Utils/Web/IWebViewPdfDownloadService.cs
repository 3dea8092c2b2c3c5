/*
 * Declares PDF handling for a web view. It covers previewing from a message body, reading a named
 * script, a Try-style title lookup from a Content-Disposition value, and opening a file.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Web
{
    public interface IWebViewPdfDownloadService
    {
        Task PreviewDocument(string messageBody);
        Task<string> ReadScript(string scriptName);
        bool TryGetTitleFromContentDisposition(string contentDisposition, out string title);
        Task OpenFile(string dataSplits, string filename);
    }
}
