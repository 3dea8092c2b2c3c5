/*
 * Routes WebView traffic. Resource requests whose URL looks like a PDF or a merged contract
 * trigger an injected download script. Navigations go to the dialer, stay in the WebView, become
 * app deep links or open externally. Download events open the document through the regulation
 * source with the page's cookies. _currentPdfUrl is shared between interception calls to skip
 * repeated URLs.
 */
using Android.Webkit;
using RalbeFen.Core.Sources.Regulations;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class WebViewClientWithPdfDownload : BaseWebViewClient
    {
        private const string PDF_EXTENSION = ".pdf";
        private const string E_CONTRACT_URL_PART = "documents/merge";
        
        public const string JS_BRIDGE_NAME = "TelvoNexBridge";

        /// <summary>
        /// Last URL seen by ShouldInterceptRequest, kept so a repeat of the same URL does not
        /// reinject the script.
        /// </summary>
        private string _currentPdfUrl;

        public override WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request)
        {
            if (request?.Url == null)
            {
                return base.ShouldInterceptRequest(view, request);
            }

            Log.Debug(this, request.Url.ToString(), "ShouldInterceptRequest");
            if (_currentPdfUrl == request.Url.ToString())
            {
                return base.ShouldInterceptRequest(view, request);
            }

            // Every new URL is recorded, not only PDF ones, so only back-to-back duplicates are
            // suppressed. For example, a.pdf, then b.css, then a.pdf runs the script twice.
            _currentPdfUrl = request.Url.ToString();
            // Matching is a substring test, so "report.pdf?x=1" qualifies. The request itself
            // still loads normally afterwards.
            if (_currentPdfUrl != null && 
                (_currentPdfUrl.Contains(PDF_EXTENSION) || _currentPdfUrl.Contains(E_CONTRACT_URL_PART)))
            {
                OpenPdfDocument(view, _currentPdfUrl, request);
            }

            return base.ShouldInterceptRequest(view, request);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            var url = request.Url?.ToString();
            Log.Debug(this, url, "ShouldOverrideUrlLoading");

            if (url != null && url.StartsWith(TEL_PREFIX))
            {
                OpenDialer(request.Url);
                return true;
            }

            // The order matters: internal URLs are checked before deep links, and a URL that
            // neither handles is URL-decoded and opened by the platform.
            var canOpenInternally = url.CanOpenInternally();
            if (canOpenInternally)
            {
                return base.ShouldOverrideUrlLoading(view, request);
            }
            
            if (url.CanHandleDeeplink())
            {
                url.HandleDeeplink();
                return true;
            }

            var platformUtils = Mvx.IoCProvider.Resolve<IPlatformUtils>();
            platformUtils.OpenUrl(url.UrlDecode());
            return true;
        }

        public async void OnWebViewOnDownload(object sender, DownloadEventArgs args, BaseViewModel baseViewModel)
        {
            Log.Debug(sender, "", "OnWebViewOnDownload");

            // Downloads without a title in the Content-Disposition header are ignored.
            if (!WebViewPdfDownloadService.TryGetTitleFromContentDisposition(args?.ContentDisposition, out var title))
            {
                return;
            }

            // The second delegate hides the progress indicator that TryOpenDocument shows.
            await baseViewModel.HandleFuncAndErrors(
                () => TryOpenDocument(args, baseViewModel, title),
                () => { baseViewModel.IsProgressVisible = false; });
        }

        private static async Task TryOpenDocument(DownloadEventArgs args, BaseViewModel baseViewModel,
            string title)
        {
            var headers = new Dictionary<string, string>();
            // The WebView's cookies for the download URL are forwarded, so the document request
            // carries the cookies the page had.
            var cookie = CookieManager.Instance?.GetCookie(args.Url);
            if (!string.IsNullOrEmpty(cookie))
            {
                headers.Add("cookie", cookie);
            }

            baseViewModel.IsProgressVisible = true;
            await Mvx.IoCProvider.Resolve<IRegulationSource>().OpenDocument(args.Url, title, headers,
                baseViewModel);
        }

        /// <summary>
        /// Replaces the quoted placeholder '{0}' with the encoded URL in quotes, and '{1}', quotes
        /// included, with comma-and-newline-joined pairs. For example, a header Accept: x becomes
        /// 'Accept': 'x'. When there are no headers, '{1}' becomes empty.
        /// </summary>
        private static string GetJavascript(string script, string url, IDictionary<string, string> requestHeaders)
        {
            var headersJavascript = string.Empty;
            if (requestHeaders != null && requestHeaders.Any())
            {
                headersJavascript = string.Join("," + Environment.NewLine, requestHeaders.Select(kv => $"'{EncodeJsString(kv.Key)}': '{EncodeJsString(kv.Value)}'").ToArray());
            }

            return script.Replace("'{0}'", "'" + EncodeJsString(url) + "'")
                .Replace("'{1}'", headersJavascript);
        }

        private static string EncodeJsString(string value)
        {
            // Escaping keeps values from ending the surrounding single-quoted literal. A null
            // value becomes empty.
            return value == null ? string.Empty : JavaScriptEncoder.Default.Encode(value);
        }

        private void OpenPdfDocument(WebView view, string url, IWebResourceRequest webResourceRequest)
        {
            Log.Debug(this, "", "OpenPdfDocument");
            // Blocks the calling thread until the script is read. The injection is posted to the
            // main thread because WebView methods must run there.
            var script = WebViewPdfDownloadService.ReadScript("downloadPdf").GetAwaiter().GetResult();
            var js = GetJavascript(script, url, webResourceRequest.RequestHeaders);
            Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
            {
                // jsError and openDocument are defined before the download script runs so that the
                // script can call them. They forward to the TelvoNexBridge object, whose name
                // matches JS_BRIDGE_NAME.
                view.EvaluateJavascript(
                    "function jsError(message) { TelvoNexBridge.JsError(message); }",
                    null);

                view.EvaluateJavascript(
                    "function openDocument(message) { TelvoNexBridge.OpenDocument(message); }",
                    null);

                view.EvaluateJavascript(js, null);
            }, true);
        }
    }
}
