/*
 * Base for activities that show a contact web widget: subclasses supply the request to load and
 * react to page load or error, while this class owns the WebView, its client and the progress
 * loader. OnCreate sets the layout, toolbar and WebView before binding, so a request that arrives
 * once the bindings are live finds a ready WebView. OnDestroy releases the interactions before it
 * tears down the loader and the WebView.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Webkit;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Droid.Controls;
using RalbeFen.Droid.Utils.WebViewUtils;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity hosting the contact web widgets (chat, click to call). The view model asks for the
    /// load and for scripts through interactions; the page reports back through the
    /// AndroidCallback JavaScript interface. One loader covers the screen while progress is shown.
    /// </summary>
    public abstract class BaseContactWebView<TViewModel, TParameter> : BaseView<TViewModel>
        where TViewModel : BaseContactWebViewViewModel<TParameter>
    {
        /// <summary>
        /// Name of the JavaScript interface as the page sees it; CheckTimeoutCallback is built from
        /// it, so changing this changes that script too.
        /// </summary>
        protected const string CALLBACK_NAME = "AndroidCallback";

        /// <summary>
        /// Script that the page runs when its timeout fires: it calls BaseJsInterface.OnCheckTimeout.
        /// </summary>
        protected const string CheckTimeoutCallback = CALLBACK_NAME + ".OnCheckTimeout()";

        /// <summary>
        /// One loader per screen; IsProgressVisible checks its dialog before showing it again.
        /// </summary>
        private readonly CustomLoader _loader = new();
        private ContactWebViewClient _webViewClient;
        private IMvxInteraction _loadRequestInteraction;
        private IMvxInteraction<string> _injectJsInteraction;
        private bool _isProgressVisible;

        protected WebView WebView { get; private set; }

        /// <summary>
        /// Passed with StopProgress to the loader each time it is shown; subclasses override both
        /// to change how the loader can be ended.
        /// </summary>
        protected virtual bool CancelableProgress => false;

        protected virtual Action StopProgress => null;

        public IMvxInteraction LoadRequestInteraction
        {
            get => _loadRequestInteraction;
            // SetInteraction receives the field by reference together with the handler to run when
            // the interaction fires.
            set => InteractionHelpers.SetInteraction(ref _loadRequestInteraction, value, OnLoadRequestInteractionRequested);
        }

        public IMvxInteraction<string> InjectJsInteraction
        {
            get => _injectJsInteraction;
            set => InteractionHelpers.SetInteraction(ref _injectJsInteraction, value, OnInjectJsInteractionRequested);
        }

        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set
            {
                _isProgressVisible = value;
                // The view model raises the value again on each appearance: one loader at a time.
                if (!value)
                    _loader.GetDialog()?.Dismiss();
                else if (_loader.GetDialog()?.IsShowing != true)
                    _loader.Show(this, CancelableProgress, StopProgress);
            }
        }

        protected abstract void LoadWebViewRequest();

        protected abstract void WebViewLoaded();

        protected abstract void ReceivedError();

        /// <summary>
        /// Subclasses may supply another layout, but InitWebView still looks for wbvChatWebView in
        /// it.
        /// </summary>
        protected virtual int GetContentViewId() => Resource.Layout.fragment_chat_view;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout must be set before InitToolbar and InitWebView look up views in it.
            SetContentView(GetContentViewId());
            InitToolbar();
            InitWebView();
            BindControls();
        }

        protected virtual void InitWebView()
        {
            WebView = FindViewById<WebView>(Resource.Id.wbvChatWebView);
            // A layout without the web view leaves WebView and the client null; script injection
            // then does nothing.
            if (WebView == null)
                return;

            // EvaluateJavascript and the page's own scripts need JavaScript on; DOM storage is
            // turned on as well.
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.DomStorageEnabled = true;

            // The client reports page load and page errors back through the two abstract methods.
            _webViewClient = new ContactWebViewClient(WebViewLoaded, ReceivedError);
            WebView.SetWebViewClient(_webViewClient);
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
            // All three bindings are OneWay, so values flow only from the view model to the view.
            set.Bind<BaseContactWebView<TViewModel, TParameter>>(this).For(view => view.LoadRequestInteraction).To(viewModel => viewModel.LoadRequestInteraction).OneWay();
            set.Bind<BaseContactWebView<TViewModel, TParameter>>(this).For(view => view.InjectJsInteraction).To(viewModel => viewModel.InjectJsInteraction).OneWay();
            set.Bind<BaseContactWebView<TViewModel, TParameter>>(this).For(view => view.IsProgressVisible).To(viewModel => viewModel.IsProgressVisible).OneWay();
        }

        /// <summary>
        /// Passed to the JavaScript interfaces: the page's timeout is handled by the view model.
        /// </summary>
        protected System.Threading.Tasks.Task CheckTimeout() => ViewModel.CheckTimeout();

        protected override void OnDestroy()
        {
            // Assigned through the properties so that SetInteraction handles the change to null
            // before the WebView below is destroyed.
            LoadRequestInteraction = null;
            InjectJsInteraction = null;
            // A dialog still showing when the activity is destroyed would leak its window, so it
            // is dismissed here.
            _loader.GetDialog()?.Dismiss();
            _webViewClient?.Dispose();
            _webViewClient = null;
            // Destroy frees the native WebView; the property is then cleared so later calls find
            // null.
            WebView?.Destroy();
            WebView = null;

            base.OnDestroy();
        }

        private void OnLoadRequestInteractionRequested(object sender, EventArgs e) => LoadWebViewRequest();

        /// <summary>
        /// The script's result is not needed, so no value callback is passed.
        /// </summary>
        private void OnInjectJsInteractionRequested(object sender, MvxValueEventArgs<string> e) => WebView?.EvaluateJavascript(e.Value, null);
    }
}
