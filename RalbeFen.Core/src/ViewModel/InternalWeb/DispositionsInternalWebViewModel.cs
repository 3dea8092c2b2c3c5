/*
 * Shows the order dispositions page in a web view. Prepare builds the page URL from a
 * remote-config descriptor plus the caller's query parameters and marks the page as needing the
 * user's identity. Initialisation evicts a cached dispositions list when a removal key is set.
 * When the view is finishing, it asks the dashboard tab to refresh.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Base;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.InternalWeb
{
    public class DispositionsInternalWebViewModel : BaseWebViewModel<Dictionary<string, string>>
    {
        private readonly IApiCacheStorage _cacheStorage;
        private readonly IMvxMessenger _mvxMessenger;
        private readonly IAppRemoteConfigService _remoteConfigService;
        public override string AnalyticsViewName { get; set; } = "DispositionsView";

        public DispositionsInternalWebViewModel(IWebViewService webViewService,
            IPlatformUtils platformUtils,
            IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, 
            IDialogService dialogService,
            IMvxMessenger mvxMessenger,
            IAppRemoteConfigService remoteConfigService,
            IApiCacheStorage cacheStorage = null) : base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
        {
            _mvxMessenger = mvxMessenger;
            // The parameter is optional, but ProceedInitialisation calls this storage whenever
            // AppSettings.CacheKeyToRemove is non-empty, so it must be supplied in that case.
            _cacheStorage = cacheStorage;
            _remoteConfigService = remoteConfigService;
        }

        public override void Prepare(Dictionary<string, string> parameters)
        {
            Title = Wording.PAGE_CONTACT_BUTTON_DISPOSITIONS;
            UrlParametersType = WebViewUrlParametersType.None;
            IsIdentityNeeded = true;
            // A null parameters argument is replaced with an empty dictionary, so
            // DictionaryToUrlString always receives a dictionary to merge with the descriptor
            // value.
            Url = DeeplinkHelper.DictionaryToUrlString(_remoteConfigService.DispositionsActionDescriptor().Value, parameters ?? new Dictionary<string, string>());
            ShowClosingPopUp = false;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Only a finishing destroy publishes the refresh. A destroy with viewFinishing false
            // skips it and goes straight to the base.
            if (viewFinishing)
            {
                _mvxMessenger.Publish(new RefreshMessage(this, typeof(TabViewModel<IDashboardArgs>)));
            }

            base.ViewDestroy(viewFinishing);
        }

        protected override async Task ProceedInitialisation()
        {
            // Base initialisation completes before the cache entry is removed.
            await base.ProceedInitialisation();
            if (!string.IsNullOrEmpty(AppSettings.CacheKeyToRemove))
            {
                // The removal is typed as IList<OrderDispositionDetails>, so the entry under this
                // key is treated as a cached dispositions list.
                await _cacheStorage.RemoveData<IList<OrderDispositionDetails>>(AppSettings.CacheKeyToRemove);
            }
        }
    }
}
