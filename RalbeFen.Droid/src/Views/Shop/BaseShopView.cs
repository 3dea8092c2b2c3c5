/*
 * Main-screen tab fragment that can load a web page into a WebView found in its layout. A one-way
 * binding from the view model's IsShopWebViewVisible drives the property setter. Each true value
 * loads the view model's Url with its identity, headers and cookies. The WebView is set up in
 * OnCreateView before the binding is applied, so a load triggered by the binding finds it ready.
 * GoBack lets callers step back through the page history without leaving the tab.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Droid.Utils.WebViewUtils;
using MvvmCross.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Shop
{
    /// <summary>
    /// The shop tab: native offer tiles from the layout's bindings, or the shop web page once the
    /// view model turns web mode on. Back inside the shop steps back in the page's history.
    /// </summary>
    public abstract class BaseShopView<TViewModel> : FragmentViewWithManualInitialization<TViewModel>
        where TViewModel : ShopViewModel
    {
        /// <summary>
        /// Null when the layout has no webview element; the load and GoBack then do nothing.
        /// </summary>
        private WebView _webView;
        /// <summary>
        /// Records the last value from the binding; the getter reads it back.
        /// </summary>
        private bool _isShopWebViewVisible;

        protected override int LayoutId => Resource.Layout.ShopView;

        protected override string PresentationAttributeTitle => Wording.PAGE_SHOP_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_shop_selected_24px;

        public bool IsShopWebViewVisible
        {
            get => _isShopWebViewVisible;
            set
            {
                // Turning the flag to false only records it; the page already loaded is neither
                // cleared nor stopped.
                _isShopWebViewVisible = value;
                // Every assignment of true reloads the page, even when the flag was already true.
                if (value)
                    _webView?.LoadRequest(ViewModel.Url, ViewModel.IsIdentityNeeded, ViewModel.WebIdentity, ViewModel.AdditionalHeaders, ViewModel.AdditionalCookies);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            _webView = view.FindViewById<WebView>(Resource.Id.webview);
            if (_webView != null)
            {
                // JavaScript and DOM storage are switched on before any page can load, because
                // loading only starts once the binding below exists.
                _webView.Settings.JavaScriptEnabled = true;
                _webView.Settings.DomStorageEnabled = true;
                // The client and the JavaScript interface share JS_BRIDGE_NAME, so script in the
                // page can reach PdfDownloadInterface under that name.
                _webView.SetWebViewClient(new WebViewClientWithPdfDownload());
                _webView.AddJavascriptInterface(new PdfDownloadInterface(), WebViewClientWithPdfDownload.JS_BRIDGE_NAME);
            }

            var set = this.CreateBindingSet<BaseShopView<TViewModel>, TViewModel>();
            // Bound after _webView is assigned, so a true value arriving here can load the page
            // immediately.
            set.Bind(this).For(shopView => shopView.IsShopWebViewVisible).To(viewModel => viewModel.IsShopWebViewVisible).OneWay();
            set.Apply();

            return view;
        }

        public void GoBack()
        {
            // With no page history, or no WebView, the call does nothing.
            if (_webView != null && _webView.CanGoBack())
                _webView.GoBack();
        }
    }
}
