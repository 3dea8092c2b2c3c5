/*
 * Hosts a web support chat in a WebView, driven by the view model through bound interactions and
 * an initialization task. Once InitializeTask has succeeded, it registers a JavaScript bridge
 * named AndroidCallback and loads ChatUrl. When the page reports it has loaded, it injects start
 * scripts whose callbacks reach the view model for close, state, downloads or id tokens. Back
 * presses go through page JavaScript first, and UseNativeClose makes the next press close
 * natively. OnDestroy unsubscribes from every event and tears the WebView down.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Utils.WebViewUtils;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Contact.Support.Chat
{
    [BottomAnimationPresentation]
    public class BaseChatView<TViewModel> : BaseView<TViewModel>
        where TViewModel : BaseChatViewModel
    {
        /// <summary>
        /// Name of the bridge object in page JavaScript; the callback expressions built in
        /// WebViewLoaded and GetInitialCallbackJavaScript use it too, so they must agree.
        /// </summary>
        protected const string CALLBACK_NAME = "AndroidCallback";
        /// <summary>
        /// Set true once the page has been asked to close or report state; after that OnBackPressed
        /// takes the native back path.
        /// </summary>
        protected bool UseNativeClose;
        protected WebView WebView;
        private ContactWebViewClient? _webViewClient;
        private MvxNotifyTask? _initializeTask;
        private IMvxInteraction? _loadRequestInteraction;
        private IMvxInteraction<string>? _injectJsInteraction;

        public IMvxInteraction? LoadRequestInteraction
        {
            get => _loadRequestInteraction;
            set => InteractionHelpers.SetInteraction(ref _loadRequestInteraction, value, OnLoadRequestInteractionRequested);
        }

        public IMvxInteraction<string>? InjectJsInteraction
        {
            get => _injectJsInteraction;
            set
            {
                // Any page load in progress is stopped before the new interaction is attached.
                WebView?.StopLoading();
                InteractionHelpers.SetInteraction(ref _injectJsInteraction, value, InjectJsInteractionOnRequested);
            }
        }

        public MvxNotifyTask? InitializeTask
        {
            get => _initializeTask;
            set
            {
                // The old task is detached so that its later completion cannot trigger a load.
                if (_initializeTask != null)
                    _initializeTask.PropertyChanged -= InitializeTaskPropertyChanged;

                _initializeTask = value;

                // The value must be non-null. A task that has already succeeded will not raise the
                // change again, so the load runs at once without subscribing.
                if (_initializeTask!.IsSuccessfullyCompleted)
                {
                    LoadWebViewRequest();
                    return;
                }
                _initializeTask.PropertyChanged += InitializeTaskPropertyChanged;
            }
        }

        /// <summary>
        /// Example, non-closer chat: the first press sets the flag and injects the current-state
        /// script, and the second press goes native. In a closer chat, the first press instead
        /// injects the closer close script.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel.IsCloserChat && !UseNativeClose)
            {
                UseNativeClose = true;
                InjectJs("window.WC.Closer.close();"); //close callback
                return;
            }

            if (UseNativeClose)
            {
                TryMakeNativeOnBackPressed();
                return;
            }

            UseNativeClose = true;

            InjectJs("OPLInjected.CurrentState();"); //front callback
        }

        protected override void OnCreate(Bundle? bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_chat_view);
            InitToolbar();
            // The WebView is created before BindControls, so it exists if a bound InitializeTask
            // is already complete and loads at once.
            InitWebView();
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
            set.Bind<BaseChatView<TViewModel>>(this).For(view => view.LoadRequestInteraction).To(viewModel => viewModel.LoadRequestInteraction).OneWay();
            set.Bind<BaseChatView<TViewModel>>(this).For(view => view.InjectJsInteraction).To(viewModel => viewModel.InjectJsInteraction).OneWay();
            set.Bind<BaseChatView<TViewModel>>(this).For(view => view.InitializeTask).To(viewModel => viewModel.InitializeTask).OneWay();
        }

        /// <summary>
        /// The bridge is added before LoadUrl so the page can reach it. The method can run from the
        /// task or the load interaction, each time re-adding the bridge under the same name.
        /// </summary>
        protected virtual void LoadWebViewRequest()
        {
            AddJavascriptInterface();

            Log.Debug(this, ViewModel.ChatUrl, nameof(LoadWebViewRequest));

            WebView?.LoadUrl(ViewModel.ChatUrl);
        }

        protected override void OnDestroy()
        {
            // Assumes InitWebView created the client; if the layout had no WebView this
            // dereference fails.
            _webViewClient!.Dispose();
            _webViewClient = null;
            UnsubscribeFromInteractionEvents();
            DestroyWebView();

            Log.Debug(this, "", nameof(OnDestroy));
            base.OnDestroy();
        }

        /// <summary>
        /// Default no-op for the closer bridge's id token callback; subclasses override it to use
        /// the token.
        /// </summary>
        protected virtual Task IdTokenReceived(string idToken)
        {
            return Task.FromResult(true);
        }

        private void AddJavascriptInterface()
        {
            // The closer bridge gets the id token callback and a no-op third callback; the other
            // bridge gets state and download callbacks.
            if (!ViewModel.IsCloserChat)
                WebView!.AddJavascriptInterface(new JsChatInterface(ChatCloseCallback, CurrentStateReceived, DownloadFile), CALLBACK_NAME);
            else
                WebView!.AddJavascriptInterface(new JsChatCloserInterface(ChatCloseCallback, IdTokenReceived, () => Task.CompletedTask), CALLBACK_NAME);
        }

        private Task ChatCloseCallback()
        {
            return ViewModel.ChatCloseCallback();
        }

        private void InjectJs(string js)
        {
            WebView?.EvaluateJavascript(js, null);
        }

        private void WebViewLoaded()
        {
            if (ViewModel.IsCloserChat)
            {
                // Passes JavaScript expressions such as "AndroidCallback.OnClose(reason)" so the
                // closer widget calls back into the bridge.
                var closerStartMethod = ViewModel.GetCloserStartMethodWithArguments($"{CALLBACK_NAME}.{nameof(JsChatCloserInterface.OnClose)}(reason)", $"{CALLBACK_NAME}.{nameof(JsChatCloserInterface.OnAuthorized)}(id_token)");
                Log.Debug(this, closerStartMethod, nameof(WebViewLoaded));
                InjectJs(closerStartMethod);
            }
            else
            {
                // The callback script is injected before the widget start call, so the callbacks
                // are in place when the widget starts.
                InjectJs(GetInitialCallbackJavaScript());

                var widgetStartMethod = ViewModel.GetWidgetStartMethodWithArguments();
                InjectJs(widgetStartMethod);
            }
            ViewModel.IsProgressVisible = false;
        }

        private static string GetInitialCallbackJavaScript()
        {
            // For example, the first argument becomes "AndroidCallback.OnChatFinished()", and the
            // others call OnCurrentStateInfo(state.current) and DownloadFile(jsonConfig).
            return BaseChatViewModel.GetCallbackJavaScript($"{CALLBACK_NAME}.{nameof(JsChatInterface.OnChatFinished)}()", $"{CALLBACK_NAME}.{nameof(JsChatInterface.OnCurrentStateInfo)}(state.current)", $"{CALLBACK_NAME}.{nameof(JsChatInterface.DownloadFile)}(jsonConfig)");
        }

        private Task DownloadFile(string jsonConfig)
        {
            return ViewModel.DownloadFile(jsonConfig);
        }

        private Task CurrentStateReceived(string currentState)
        {
            return ViewModel.CurrentStateReceived(currentState);
        }

        private void InitWebView()
        {
            WebView = FindViewById<WebView>(Resource.Id.wbvChatWebView);

            // Without the view, settings and clients are skipped, but later methods still
            // dereference WebView.
            if (WebView == null)
                return;

            WebView.Settings.SetAppCacheEnabled(true);
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.DomStorageEnabled = true;

            // The client calls WebViewLoaded when the page has loaded and ReceivedError on
            // failure.
            _webViewClient = new ContactWebViewClient(WebViewLoaded, ReceivedError);
            WebView.SetWebViewClient(_webViewClient);
            WebView.SetWebChromeClient(new ChatWebChromeClient());
        }

        private void OnLoadRequestInteractionRequested(object? sender, EventArgs e)
        {
            LoadWebViewRequest();
        }

        private void InjectJsInteractionOnRequested(object? sender, MvxValueEventArgs<string> e)
        {
            InjectJs(e.Value);
        }

        private void UnsubscribeFromInteractionEvents()
        {
            if (_injectJsInteraction != null)
                _injectJsInteraction.Requested -= InjectJsInteractionOnRequested;

            if (_loadRequestInteraction != null)
                _loadRequestInteraction.Requested -= OnLoadRequestInteractionRequested;

            if (_initializeTask != null)
                _initializeTask.PropertyChanged -= InitializeTaskPropertyChanged;
        }

        private void DestroyWebView()
        {
            // Teardown order: clear history and cache, load a blank page, pause, detach children,
            // then destroy and drop the reference.
            WebView!.ClearHistory();
            WebView!.ClearCache(true);
            WebView!.LoadUrl("about:blank");
            WebView!.OnPause();
            WebView!.RemoveAllViews();
            WebView.Destroy();
            WebView = null;
        }

        private void ReceivedError()
        {
            ViewModel.ShowError();
        }

        private void InitializeTaskPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only the notification for IsSuccessfullyCompleted counts; its value is not re-read
            // here.
            if (e.PropertyName != nameof(MvxNotifyTask.IsSuccessfullyCompleted))
                return;

            // Unsubscribing first ensures one task triggers at most one load.
            _initializeTask!.PropertyChanged -= InitializeTaskPropertyChanged;

            LoadWebViewRequest();
        }
    }
}
