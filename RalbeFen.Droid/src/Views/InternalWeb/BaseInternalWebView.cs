/*
 * Base for Android web screens: it loads the view model's URL together with its identity setting,
 * web identity, extra headers and cookies, and passes web view downloads to a PDF-download web
 * client. CreateWebClient supplies that client type to the generic base, and InitializeControls
 * adds the download handling after the base setup.
 */
using Android.App;
using AndroidX.AppCompat.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Lifecycle;
using AndroidX.Core.Content;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android;

using Android.Graphics;
using RalbeFen.Droid.Utils;
using RalbeFen.Utils;
using MvvmCross.Base;
using MvvmCross.ViewModels;

using static Android.Provider.Settings;
using Color = Android.Graphics.Color;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Utils.WebViewUtils;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Views.InternalWeb
{
    public class BaseInternalWebView<TBaseWebViewModel> : BaseWebView<TBaseWebViewModel, WebViewClientWithPdfDownload> where TBaseWebViewModel : BaseWebViewModel, IMvxNotifyPropertyChanged
    {
        #region Methods

        protected override void LoadRequest()
        {
            WebView.LoadRequest(ViewModel.Url, ViewModel.IsIdentityNeeded, ViewModel.WebIdentity, ViewModel.AdditionalHeaders, ViewModel.AdditionalCookies);
        }
        protected override WebViewClientWithPdfDownload CreateWebClient()
        {
            return new WebViewClientWithPdfDownload();
        }
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // ViewModel is read each time a download fires, not when the handler is attached.
            WebView.Download += (sender, args) => WebClientWithPdfDownload.OnWebViewOnDownload(sender, args, ViewModel);
        }
        #endregion

    }
}
