using System.ComponentModel;
using Android.OS;
using Android.Webkit;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Utils.WebViewUtils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity hosting one web view with the client of the subclass. The request is loaded at once
    /// (a page that needs the web identity is withheld until the identity is known) and, if that
    /// loaded nothing, again once the view model has finished initializing: a demo start-up opens
    /// its alert before this view and waits on it.
    /// </summary>
    public abstract class BaseWebView<TBaseWebViewModel, TWebClient> : BaseView<TBaseWebViewModel>
        where TBaseWebViewModel : BaseWebViewModel
        where TWebClient : BaseWebViewClient
    {
        private MvxNotifyTask _initializeTask;

        protected WebView WebView { get; private set; }

        protected TWebClient WebClientWithPdfDownload { get; private set; }

        public MvxNotifyTask InitializeTask
        {
            get => _initializeTask;
            set
            {
                if (_initializeTask != null)
                    _initializeTask.PropertyChanged -= InitializeTaskPropertyChanged;

                _initializeTask = value;
                if (_initializeTask == null)
                    return;

                LoadRequest();
                if (_initializeTask.IsCompleted)
                    return;

                _initializeTask.PropertyChanged += InitializeTaskPropertyChanged;
            }
        }

        protected abstract void LoadRequest();

        protected abstract TWebClient CreateWebClient();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_webview);
            InitToolbar();
            InitializeControls();
            BindControls();
        }

        protected virtual void InitializeControls()
        {
            WebView = FindViewById<WebView>(Resource.Id.webview);
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.DomStorageEnabled = true;

            WebClientWithPdfDownload = CreateWebClient();
            WebView.SetWebViewClient(WebClientWithPdfDownload);
            // The PDF download script calls back through this bridge.
            WebView.AddJavascriptInterface(new PdfDownloadInterface(), WebViewClientWithPdfDownload.JS_BRIDGE_NAME);
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TBaseWebViewModel> set)
        {
            set.Bind<BaseWebView<TBaseWebViewModel, TWebClient>>(this).For(view => view.InitializeTask).To(viewModel => viewModel.InitializeTask).OneWay();
        }

        protected override void OnDestroy()
        {
            if (_initializeTask != null)
                _initializeTask.PropertyChanged -= InitializeTaskPropertyChanged;

            base.OnDestroy();
        }

        private void InitializeTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MvxNotifyTask.IsSuccessfullyCompleted) && _initializeTask.IsSuccessfullyCompleted && WebView?.Url == null)
                LoadRequest();
        }
    }
}
