/*
 * Exposes two methods to page script: one forwards a message to a PDF service resolved from the
 * MvvmCross container, the other logs script-reported errors.
 */
using Android.Webkit;
using Java.Interop;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Web;
using MvvmCross;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    /// <summary>
    /// JavaScript bridge that hands a document message from the page to the PDF download service
    /// for preview.
    /// </summary>
    public class PdfDownloadInterface : Java.Lang.Object
    {
        /// <summary>
        /// Resolved once when the bridge is constructed, so the service must be registered before
        /// any instance is created.
        /// </summary>
        private readonly IWebViewPdfDownloadService _webViewPdfDownloadService =
            Mvx.IoCProvider.Resolve<IWebViewPdfDownloadService>();

        [Export, JavascriptInterface]
        public async void OpenDocument(string message)
        {
            try
            {
                await _webViewPdfDownloadService.PreviewDocument(message);
            }
            catch (System.Exception ex)
            {
                Log.Error(this, ex.ToString(), nameof(OpenDocument));
            }
        }

        [Export, JavascriptInterface]
        public void JsError(string message)
        {
            Log.Error(this, message, nameof(JsError));
        }
    }
}
