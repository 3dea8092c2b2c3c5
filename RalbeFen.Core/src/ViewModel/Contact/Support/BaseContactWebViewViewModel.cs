/*
 * Abstract base for contact view models backed by a web view. The view subscribes to two
 * interactions, one to load a request and one to run JavaScript, and InjectJs logs each script
 * before raising it.
 */
using RalbeFen.Core.Utils;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public abstract class BaseContactWebViewViewModel<TParameter> : _base.BaseViewModel<TParameter>
    {
        public MvxInteraction LoadRequestInteraction { get; } = new MvxInteraction();
        public MvxInteraction<string> InjectJsInteraction { get; } = new MvxInteraction<string>();

        /// <summary>
        /// This is a string.Format template: the doubled braces become literal braces, and {0}
        /// receives the code to run when the 15000 ms timeout fires.
        /// </summary>
        protected static string EventCloserSetTimeout =>
            @"
function checkIdTokenTimeout() {{ {0}; }}
setTimeout(checkIdTokenTimeout, 15000);
";

        protected void InjectJs(string javaScript)
        {
            Log.Debug(this, javaScript);
            InjectJsInteraction.Raise(javaScript);
        }

        public abstract System.Threading.Tasks.Task CheckTimeout();
    }
}
