/*
 * Exposes two methods to page JavaScript that forward chat close and authorization events to
 * delegates supplied by the caller. The timeout delegate is passed to the base class.
 */
using Android.Webkit;
using Java.Interop;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Utils.WebViewUtils
{
    public class JsChatCloserInterface : BaseJsInterface
    {
        private readonly Func<string, Task> _idTokenReceivedAction;
        private readonly Func<Task> _chatCloseAction;

        public JsChatCloserInterface(Func<Task> chatCloseAction, Func<string, Task> idTokenReceivedAction, Func<Task> checkTimeout) : base(checkTimeout)
        {
            _chatCloseAction = chatCloseAction;
            _idTokenReceivedAction = idTokenReceivedAction;
        }

        [Export]
        [JavascriptInterface]
        public void OnClose(string reason)
        {
            // The reason argument is ignored, and the returned task is not awaited, so the
            // JavaScript call returns before closing finishes.
            _chatCloseAction.Invoke();
        }

        [Export]
        [JavascriptInterface]
        public void OnAuthorized(string idToken)
        {
            // The ID token from the page is passed unchanged to the supplied delegate.
            _idTokenReceivedAction.Invoke(idToken);
        }
    }
}
