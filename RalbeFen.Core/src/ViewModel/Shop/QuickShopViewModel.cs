/*
 * A shop page that always uses the web view and never loads a native offer list. Its
 * StartInitialization replaces the one in ShopViewModel. When the action descriptor is a link, it
 * sets the URL and turns identity off. In the demo server scenario it awaits the demo alert first.
 * It then runs the base web page setup and shows the web view. ViewAppeared tracks its own view
 * name.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Base;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using System.Threading.Tasks;
using System;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Shop;
using RalbeFen.Core.ViewModel.Shop.Factories;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Shop;

public class QuickShopViewModel : ShopViewModel
{
    public override Dictionary<string, string> AdditionalHeaders => WebViewService.GetProcessDataAdditionalHeaders();

    public QuickShopViewModel(
        IWebViewService webViewService,
        IPlatformUtils platformUtils,
        IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher,
        IUserAnalyticsService userAnalyticsService,
        IShopOfferService shopOfferService,
        IShopItemsFactory shopItemsFactory,
        IDialogService dialogService)
        : base(webViewService, platformUtils, mainThreadAsyncDispatcher, userAnalyticsService, shopOfferService, shopItemsFactory, dialogService)
    {
        Title = Wording.PAGE_SHOP_TITLE;

        UrlParametersType = WebViewUrlParametersType.Shop;
    }

    /// <summary>
    /// This skips TrackViewAppearedAnalytics, so the segment event that ShopViewModel sends is not
    /// sent here.
    /// </summary>
    public override void ViewAppeared()
    {
        OnViewAppeared();
        AnalyticsService.TrackView("QuickShopView");
    }

    public override async Task StartInitialization()
    {
        var actionDescriptor = WebViewService.GetShopActionDescriptor();
        if (actionDescriptor.ActionType == ActionType.Link)
        {
            Url = actionDescriptor.Value;
            // Identity is turned off whatever the descriptor asks, with no domain check. Any
            // descriptor that is not a link leaves Url as it was.
            IsIdentityNeeded = false;
        }

        if (AppSettings.ApiServerScenario == ApiServerScenario.PROD_DEMO)
        {
            // This is awaited before the page loads, so the alert logic comes first in the demo
            // scenario.
            await ExecuteOrRememberFunction(GoToDemoAlert);
        }

        // The web view setup of BaseWebViewModel; ShopViewModel's own Initialize does nothing.
        await InitializeWebPage();
        IsShopWebViewVisible = true;

    }
}
