/*
 * Web view clients. The base client raises UpdateControls at each page start and finish and offers
 * a dialer helper. ContactWebViewClient adds a loaded callback, error handling and link routing:
 * every non-empty URL is kept out of the web view. tel: links go to the dialer, links starting
 * with pl.dravarix go to the deeplink service, and everything else goes to the platform URL
 * opener. On an error, it either calls the receivedError callback or, when none was given,
 * disposes itself and the web view.
 */
using Android.Graphics;
using Android.Webkit;
using System;
using Android.Net;
using Android.Content;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils;
using MvvmCross;
using RalbeFen.Core.Utils.Web;
using RalbeFen.Utils.Interfaces;
using WebView = Android.Webkit.WebView;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public abstract class BaseWebViewClient : WebViewClient
    {
        /// <summary>
        /// Resolved during construction, so a subclass can only be created after
        /// IWebViewPdfDownloadService is registered in the container.
        /// </summary>
        protected readonly IWebViewPdfDownloadService WebViewPdfDownloadService =
            Mvx.IoCProvider.Resolve<IWebViewPdfDownloadService>();

        protected const string TEL_PREFIX = "tel:";

        public event EventHandler UpdateControls;

        protected BaseWebViewClient()
        {
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            // Raised after the base call at both ends of a load, so subscribers see it twice per
            // page.
            UpdateControls?.Invoke(this, EventArgs.Empty);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            UpdateControls?.Invoke(this, EventArgs.Empty);
        }

        protected static void OpenDialer(Android.Net.Uri uri)
        {
            var intent = new Intent(Intent.ActionDial, uri);
            // NewTask is needed because the intent is started from the application context, which
            // is not an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            global::Android.App.Application.Context.StartActivity(intent);
        }
    }

    public class ContactWebViewClient : BaseWebViewClient
    {
        private readonly Action _webViewLoaded;
        private readonly Action _receivedError;

        public ContactWebViewClient(Action webViewLoaded, Action receivedError) : base()
        {
            _webViewLoaded = webViewLoaded;
            _receivedError = receivedError;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            // Runs after the base method, so UpdateControls fires before the loaded callback.
            _webViewLoaded?.Invoke();
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            Log.Debug(this, error.Description ?? "", nameof(OnReceivedError));
            // With no error callback, the client and the web view are disposed instead of the
            // error being reported.
            if (view != null && _receivedError == null)
            {
                base.Dispose();
                view.Dispose();
                view = null;
            }
            else
            {
                base.OnReceivedError(view, request, error);
                _receivedError?.Invoke();
            }
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            var url = request?.Url?.ToString();
            if (string.IsNullOrEmpty(url))
            {
                // Returning false lets the web view handle an empty or missing URL itself.
                return false;
            }

            if (url.StartsWith(TEL_PREFIX))
            {
                OpenDialer(request.Url);
            }
            else if (url.StartsWith("pl.dravarix"))
            {
                Mvx.IoCProvider.Resolve<IDeeplinkService>().Handle(url);
            }
            else
            {
                Mvx.IoCProvider.Resolve<IPlatformUtils>().OpenUrl(url);
            }

            // Returning true stops the web view from loading the URL, because every branch above
            // hands it elsewhere.
            return true;
        }
    }
}
