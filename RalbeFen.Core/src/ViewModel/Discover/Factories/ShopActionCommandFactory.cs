/*
 * Offer action command factory for the shop screen. It reuses the base factory's handling but
 * reports analytics under "ShopView". It changes internal web actions so they open in
 * InternalWebChildViewModel under the shop title with Shop URL parameters.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Plugin.Messenger;
using Wording = RalbeFen.Core.Resources.Wording;

namespace RalbeFen.Core.ViewModel.Discover.Factories;

public class ShopActionCommandFactory : OfferActionCommandFactory, IShopActionCommandFactory
{
    private readonly IMoNavigationService _navigationService;

    /// <summary>
    /// Overrides the base factory's view name, so the base reports shop actions under this name.
    /// </summary>
    protected override string AnalyticsViewName => "ShopView";

    public ShopActionCommandFactory(
        IMoNavigationService navigationService,
        IPlatformUtils platformUtils,
        IAnalyticsService analyticsService,
        IDeeplinkService deeplinkService,
        INotificationService notificationService,
        IMvxMessenger messenger,
        IOfferAnalyticActionCommandFactory offerAnalyticActionCommandFactory,
        IDialogService dialogService)
        : base(navigationService, platformUtils, analyticsService, deeplinkService, notificationService, messenger, offerAnalyticActionCommandFactory, dialogService)
    {
        // The same navigation service goes to the base and is also kept here for the override
        // below.
        _navigationService = navigationService;
    }

    protected override async Task HandleWebInternal(OfferActionItem actionItem, string analyticsViewName)
    {
        // The click is tracked with the given view name before navigation is awaited.
        TrackActionClick(actionItem, analyticsViewName);
        
        // Opens the address as a shop page with shop URL parameters, with the user's identity.
        await _navigationService.Navigate<InternalWebChildViewModel, WebViewArgs>(
            new WebViewArgs(Wording.PAGE_SHOP_TITLE, actionItem.Address, true, WebViewUrlParametersType.Shop));
    }
}
