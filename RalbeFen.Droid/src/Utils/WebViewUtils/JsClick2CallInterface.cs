/*
 * JavaScript bridge for a click-to-call page. It forwards the page's mobile configuration string
 * to a callback and passes the timeout-check delegate to BaseJsInterface.
 */
using Android.Webkit;
using Java.Interop;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class JsClick2CallInterface : BaseJsInterface
    {
        private readonly Action<string> _mobileConfigReceived;

        public JsClick2CallInterface(Action<string> mobileConfigReceived, Func<Task> checkTimeout) : base(checkTimeout)
        {
            _mobileConfigReceived = mobileConfigReceived;
        }

        [Export, JavascriptInterface]
        public void OnMobileConfigReceived(string config)
        {
            // Called without a null check, so mobileConfigReceived must be supplied.
            _mobileConfigReceived.Invoke(config);
        }
    }
}
