/*
 * Web view client for a speed-test page. It inherits the base client's UpdateControls events and
 * adds error handling. Errors are logged, then either reported through the receivedError callback
 * or, when no callback was given, the client and the web view are disposed.
 */
using Android.Webkit;
using System;
using RalbeFen.Core.Utils;
using WebView = Android.Webkit.WebView;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class SpeedTestWebViewClient : BaseWebViewClient
    {
        private readonly Action _receivedError;

        public SpeedTestWebViewClient(Action receivedError) : base()
        {
            _receivedError = receivedError;
        }
        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            Log.Debug(this, error.Description ?? "", nameof(OnReceivedError));
            // Disposal happens only when a view is present and no callback exists. A null view
            // with no callback goes to the base handler, and the null-safe invoke then does
            // nothing.
            if (view != null && _receivedError == null)
            {
                base.Dispose();
                view.Dispose();
            }
            else
            {
                base.OnReceivedError(view, request, error);
                _receivedError?.Invoke();
            }
        }
    }
}
