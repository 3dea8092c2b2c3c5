/*
 * Drives the shop page, which shows either a native list built from a default offer or a web view.
 * Initialize does nothing, so loading waits for StartInitialization. That method fetches the offer
 * and prepares the web view at the same time, then picks native mode when remote config allows it
 * and an offer was found. In native mode it builds Items and marks the last navigation entry;
 * otherwise it shows the web view. Each path records its mode in a goToShop analytics event. The
 * progress flag is set at the start and cleared by the second delegate passed to
 * HandleFuncAndErrors.
 */
using System.Threading.Tasks;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross.Base;
using MvvmCross.ViewModels;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using System;
using System.Collections.Generic;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Shop;
using RalbeFen.Core.ViewModel.Shop.Factories;
using RalbeFen.Core.ViewModel.Shop.Items;
using RalbeFen.Core.Services.Dialog;

namespace RalbeFen.Core.ViewModel.Shop;

public class ShopViewModel : BaseWebViewModel, IManualInitializationViewModel
{
    private readonly IUserAnalyticsService _userAnalyticsService;
    private readonly IShopOfferService _shopOfferService;
    private readonly IShopItemsFactory _shopItemsFactory;
    private bool _isShopWebViewVisible;
    /// <summary>
    /// This stays null until the native path builds it, and then it is replaced as a whole.
    /// </summary>
    private MvxObservableCollection<IShopOfferViewModel> _items;
    public bool IsShopWebViewVisible
    {
        get => _isShopWebViewVisible;
        set => SetProperty(ref _isShopWebViewVisible, value);
    }

    public override string AnalyticsViewName { get; set; } = "ShopView";

    public override Dictionary<string, string> AdditionalHeaders => WebViewService.GetProcessDataAdditionalHeaders();

    public MvxObservableCollection<IShopOfferViewModel> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public ShopViewModel(
        IWebViewService webViewService,
        IPlatformUtils platformUtils,
        IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher,
        IUserAnalyticsService userAnalyticsService,
        IShopOfferService shopOfferService,
        IShopItemsFactory shopItemsFactory,
        IDialogService dialogService)
        : base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
    {
        _userAnalyticsService = userAnalyticsService;
        _shopOfferService = shopOfferService;
        _shopItemsFactory = shopItemsFactory;

        Title = Wording.PAGE_SHOP_TITLE;

        UrlParametersType = WebViewUrlParametersType.Shop;
    }

    /// <summary>
    /// This returns at once without calling base. The web setup of BaseWebViewModel runs only
    /// through InitializeWebView or InitializeWebPage.
    /// </summary>
    public override Task Initialize()
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Analytics go through the overridable TrackViewAppearedAnalytics, so subclasses can change or
    /// drop the segment event.
    /// </summary>
    public override void ViewAppeared()
    {
        OnViewAppeared();
        TrackViewAppearedAnalytics();
    }

    /// <summary>
    /// The web view setup of BaseWebViewModel, which Initialize here skips.
    /// </summary>
    protected Task InitializeWebPage() => base.Initialize();

    public virtual async Task StartInitialization()
    {
        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;

            var getTryShopOfferTask = _shopOfferService.TryGetDefaultShopOffer(this);
            // Both tasks start before either is awaited, so they run at the same time. The web
            // view is prepared on both paths, even when the native list is shown in the end.
            var initializeWebViewTask = InitializeWebView();
            
            await Task.WhenAll(getTryShopOfferTask, initializeWebViewTask);

            // The task has already finished after WhenAll, so this await only reads its result.
            var tryShopOffer = await getTryShopOfferTask;
            // Native mode needs both remote config checks and an offer. For example, an offer with
            // ForceRedirectWebView enabled still gives the web view.
            if (IsNativeShopEnabled()
            && tryShopOffer.HasResult)
            {
                var shopOffer = tryShopOffer.Result;
                
                AnalyticsService.TrackInfo("goToShop", new Dictionary<string, string>()
                {
                    ["shopMode"] = "native",
                    ["shopOfferId"] = shopOffer.Uuid.ToString()
                });

                // The factory's lazy sequence is enumerated once here, into the collection.
                Items = new MvxObservableCollection<IShopOfferViewModel>(_shopItemsFactory.Create(shopOffer));

                // The flag is set only when the final entry is a navigation item; if a header
                // comes last, nothing is marked.
                if (Items.LastOrDefault() is ShopMenuNavigationItemViewModel lastShopMenuNavigationItemViewModel)
                {
                    lastShopMenuNavigationItemViewModel.IsLastOnTheItemsList = true;
                }
                
                // Returning here keeps the web view hidden and skips the web analytics event.
                return;
            }

            IsShopWebViewVisible = true;
            
            AnalyticsService.TrackInfo("goToShop", new Dictionary<string, string>()
            {
                ["shopMode"] = "web"
            });
            
        }, () => IsProgressVisible = false, Wording.PAGE_REARRANGEMENTPLANS_EMPTY_CONTENT_TITLE, Wording.PAGE_OFFERINGS_EMPTY_CONTENT_TITLE);
    }

    /// <summary>
    /// This adds the segment event after the base view tracking.
    /// </summary>
    protected override void TrackViewAppearedAnalytics()
    {
        base.TrackViewAppearedAnalytics();
        _userAnalyticsService.TrackSegmentAnalytics("tapShop", "tapShopSoho");
    }

    /// <summary>
    /// The force-redirect flag wins. When it is enabled, the native shop flag is not consulted.
    /// </summary>
    private bool IsNativeShopEnabled()
    {
        return !RemoteConfigService.ForceRedirectWebView().IsEnabled 
        && RemoteConfigService.IsNativeShopEnabled();
    }

    private async Task InitializeWebView()
    {
        ActionDescriptor actionDescriptor = WebViewService.GetShopActionDescriptor();

        if (actionDescriptor.ActionType == ActionType.Link)
        {
            string url = actionDescriptor.Value;
            // Identity is used only when the descriptor asks for it and the URL passes
            // CheckUrlDomain. For example, a link whose domain fails the check loads without
            // identity even if the descriptor requests it.
            IsIdentityNeeded = actionDescriptor.IsIdentityNeeded && url.CheckUrlDomain();
            Url = url;
        }

        // This calls BaseWebViewModel's Initialize, not the no-op override above, which sets up
        // the page with the URL assigned just before.
        await base.Initialize();
    }
}
