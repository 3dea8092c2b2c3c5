using System;
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Diagnostics;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Droid.Utils.WebViewUtils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Diagnostics
{
    /// <summary>
    /// The speed test page. It loads when the view model asks for it (off Wi-Fi, once the speed
    /// test headers are known), not when initializing ends; a page error goes to the view model.
    /// </summary>
    [Activity(Label = "SpeedTestWebView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SpeedTestWebView : BaseWebView<SpeedTestWebViewModel, SpeedTestWebViewClient>
    {
        private IMvxInteraction _loadRequestInteraction;

        public IMvxInteraction LoadRequestInteraction
        {
            get => _loadRequestInteraction;
            set => InteractionHelpers.SetInteraction(ref _loadRequestInteraction, value, OnLoadRequestInteractionRequested);
        }

        protected override void LoadRequest()
        {
            WebView.LoadRequest(ViewModel.Url, ViewModel.IsIdentityNeeded, ViewModel.WebIdentity, ViewModel.SpeedTestHeaders, ViewModel.AdditionalCookies);
        }

        protected override SpeedTestWebViewClient CreateWebClient() => new(() => ViewModel.ShowError());

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, SpeedTestWebViewModel> set)
        {
            set.Bind<SpeedTestWebView>(this).For(view => view.LoadRequestInteraction).To(viewModel => viewModel.LoadRequestInteraction).OneWay();
        }

        protected override void OnDestroy()
        {
            LoadRequestInteraction = null;
            base.OnDestroy();
        }

        private void OnLoadRequestInteractionRequested(object sender, EventArgs e) => LoadRequest();
    }
}
