/*
 * Portrait activity that shows the view model's TransactionLink page in a WebView. OnCreate
 * inflates a layout given by a raw resource number, sets up the toolbar, configures and loads the
 * WebView, and then binds controls. Those bindings tie the toolbar's left button to CloseCommand.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Binding.BindingContext;
using RalbeFen.Droid.Controls.Toolbar;
using System.Linq.Expressions;

namespace RalbeFen.Droid.Views.Payments
{
    [BottomAnimationPresentation]
    [Activity(Label = "PaymentWebView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentWebView : BaseView<PaymentWebViewModel>
    {
        private WebView _webView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(2131558699);

            InitToolbar();
            InitializeControls();
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, PaymentWebViewModel> set)
        {
            // Base is called first so any bindings it adds stay in place. The toolbar is looked up
            // here, so the layout must already be set.
            base.BindAdditionalControls(set);
            set.Bind(FindViewById<MoNavigationToolbar>(Resource.Id.navigationToolbar))
                    .For(s => s.ToolbarLeftCommand)
                    .To(vm => vm.CloseCommand);
        }

        private void InitializeControls()
        {
            _webView = FindViewById<WebView>(Resource.Id.webview);

            _webView.Settings.SetAppCacheEnabled(true);
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.DomStorageEnabled = true;
            // Setting a WebViewClient keeps link navigation inside this WebView instead of handing
            // it to another app.
            _webView.SetWebViewClient(new WebViewClient());
            // The page loads only after the settings above, so it opens with JavaScript and DOM
            // storage on. TransactionLink must already be set by OnCreate.
            _webView.LoadUrl(ViewModel.TransactionLink);
        }
    }
}
