/*
 * Object exposed to page JavaScript in a chat web view. Each exported method forwards a call from
 * the page to a delegate given at construction, covering chat close, state updates and file
 * downloads. Script errors are logged.
 */
using Android.Webkit;
using Java.Interop;
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Utils;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class JsChatInterface : Java.Lang.Object
    {
        private readonly Func<Task> _chatCloseAction;
        private readonly Func<string, Task> _currentStateAction;
        private readonly Func<string, Task> _downloadFileAction;

        public JsChatInterface(Func<Task> chatCloseAction, Func<string, Task> currentStateAction, Func<string, Task> downloadFileAction)
        {
            _chatCloseAction = chatCloseAction;
            _currentStateAction = currentStateAction;
            _downloadFileAction = downloadFileAction;
        }

        /// <summary>
        /// Export with JavascriptInterface makes the method callable from page script once the
        /// object is added to the WebView. Such calls arrive on the WebView's bridge thread, not
        /// the UI thread.
        /// </summary>
        [Export, JavascriptInterface]
        public void OnChatFinished()
        {
            // The returned Task is discarded, so the bridge call returns without waiting for the
            // delegate's asynchronous work.
            _chatCloseAction.Invoke();
        }

        [Export, JavascriptInterface]
        public void OnCurrentStateInfo(string current)
        {
            _currentStateAction.Invoke(current);
        }

        [Export, JavascriptInterface]
        public void DownloadFile(string jsonConfig)
        {
            // The JSON string is passed through unparsed. The delegate is responsible for reading
            // it.
            _downloadFileAction.Invoke(jsonConfig);
        }

        [Export, JavascriptInterface]
        public void JsError(string message)
        {
            // Page-side errors are only logged. Nothing is sent back to the page.
            Log.Error(this, message, nameof(JsError));
        }
    }
}
