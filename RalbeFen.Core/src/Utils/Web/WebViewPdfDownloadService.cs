/*
 * Handles PDF content coming from a web view. A posted base64 data URL is decoded into a stream
 * and handed to the storage manager, which opens it under a file name. The class also reads
 * embedded scripts for injection into the web view, and it extracts a file name from a
 * Content-Disposition header.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Web
{
    public class WebViewPdfDownloadService : IWebViewPdfDownloadService
    {
        private const string DOCUMENT_FILE_NAME = "document.pdf";
        private const string FILENAME_STAR = "filename*=";
        private const string FILENAME = "filename=";

        private readonly IStorageManager _storageManager;

        public WebViewPdfDownloadService(IStorageManager storageManager)
        {
            _storageManager = storageManager;
        }

        /// <summary>
        /// messageBody is the data URL posted by the downloadPdf script, e.g.
        /// "data:application/pdf;base64,JVBERi0...": the part after the comma is the file.
        /// </summary>
        public Task PreviewDocument(string messageBody)
        {
            // A body with no comma is treated as base64 in its entirety.
            var dataSplits = messageBody.Split(',');
            return OpenFile(dataSplits[dataSplits.Length - 1], DOCUMENT_FILE_NAME);
        }

        public async Task<string> ReadScript(string scriptName)
        {
            var assembly = typeof(WebViewPdfDownloadService).GetTypeInfo().Assembly;
            // The script must be embedded under this resource name. A missing resource gives a
            // null stream, which makes the StreamReader constructor throw.
            using var stream = assembly.GetManifestResourceStream($"RalbeFen.Core.Resources.Scripts.{scriptName}.js");
            using var reader = new StreamReader(stream);
            return await reader.ReadToEndAsync();
        }

        /// <summary>
        /// filename*= (RFC 5987, e.g. UTF-8''umowa%20nr%201.pdf) wins over filename=.
        /// </summary>
        public bool TryGetTitleFromContentDisposition(string contentDisposition, out string title)
        {
            title = null;
            // A null header is treated as empty, so the method returns false with a null title.
            foreach (var part in (contentDisposition ?? string.Empty).Split(';'))
            {
                var value = part.Trim();
                if (value.StartsWith(FILENAME_STAR, StringComparison.OrdinalIgnoreCase))
                {
                    value = value.Substring(FILENAME_STAR.Length).Trim('"');
                    var quote = value.IndexOf("''", StringComparison.Ordinal);
                    // Example: UTF-8''umowa%20nr%201.pdf skips past the two quotes and unescapes
                    // to "umowa nr 1.pdf". A value with no quote pair is unescaped whole.
                    title = Uri.UnescapeDataString(quote < 0 ? value : value.Substring(quote + 2));
                    break;
                }

                if (value.StartsWith(FILENAME, StringComparison.OrdinalIgnoreCase))
                {
                    // The loop continues after filename=, so a later filename=* part still
                    // replaces it, and a later filename= part overrides an earlier one.
                    title = value.Substring(FILENAME.Length).Trim('"');
                }
            }

            return !string.IsNullOrEmpty(title);
        }

        public async Task OpenFile(string dataSplits, string filename)
        {
            // Invalid base64 makes FromBase64String throw FormatException. The stream is disposed
            // only after the storage manager has finished with it.
            using var stream = new MemoryStream(Convert.FromBase64String(dataSplits));
            await _storageManager.OpenFileStreamAsync(stream, filename);
        }
    }
}
