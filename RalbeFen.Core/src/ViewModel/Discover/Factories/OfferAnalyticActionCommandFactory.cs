/*
 * Builds the command for an offer button that records an analytics event and then shows a success
 * alert. Create first writes a default event name onto the button itself. It then returns a
 * command that, on each run, merges the button's parameters into the caller's, tracks the event
 * and navigates to AlertViewModel. The alert's delegate clears the promotion cache, hides one-time
 * offers, publishes a refresh for discover screens and finally handles the button's deeplink.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class OfferAnalyticActionCommandFactory : IOfferAnalyticActionCommandFactory
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IMvxMessenger _messenger;
        private readonly ITelvilinAnalyticsHandler _telvilinAnalyticsHandler;
        private readonly IPromotionCacheService _promotionCacheService;
        private readonly IHiddenPromotionManager _hiddenPromotionManager;

        public OfferAnalyticActionCommandFactory(
            IMoNavigationService navigationService,
            IDeeplinkService deeplinkService,
            IMvxMessenger messenger,
            ITelvilinAnalyticsHandler telvilinAnalyticsHandler,
            IPromotionCacheService promotionCacheService,
            IHiddenPromotionManager hiddenPromotionManager)
        {
            _navigationService = navigationService;
            _deeplinkService = deeplinkService;
            _messenger = messenger;
            _telvilinAnalyticsHandler = telvilinAnalyticsHandler;
            _promotionCacheService = promotionCacheService;
            _hiddenPromotionManager = hiddenPromotionManager;
        }

        public MvxAsyncCommand<Dictionary<string, string>> Create(IOfferButton actionItem, Offer offer)
        {
            // The defaults are written back into actionItem, so the chosen name stays on the
            // button for later calls. An empty AnalyticsEvent becomes offerGbForMsisdn on the
            // GbForMsisdn path and offerCart on every other path; a non-empty value is kept.
            if (actionItem.OfferPathType == OfferPathType.GbForMsisdn)
            {
                if (string.IsNullOrEmpty(actionItem.AnalyticsEvent))
                {
                    actionItem.AnalyticsEvent = "offerGbForMsisdn";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(actionItem.AnalyticsEvent))
                {
                    actionItem.AnalyticsEvent = "offerCart";
                }
            }

            return new MvxAsyncCommand<Dictionary<string, string>>(analyticsParameters =>
            {
                // The setting is checked on each execution rather than in Create. When collection
                // is off, the command throws instead of tracking or navigating.
                if (!AppSettings.CollectAnalyticsData)
                {
                    throw new CollectAnalyticsDataRequiredException($"Analytics must be enabled for offer {offer.Uuid}");
                }

                // The merged dictionary may be the caller's own instance, modified in place.
                analyticsParameters = AddActionParametersToAnalyticsParameters(analyticsParameters, actionItem.AnalyticsEvent);

                _telvilinAnalyticsHandler.TrackEvent("screen.info", actionItem.AnalyticsEvent, analyticsParameters);

                // The final argument is an async delegate carried in the alert arguments; its
                // steps run only if the alert invokes it.
                var successAlertModel = new AlertArgs(
                    actionItem.SuccessAlertDescription,
                    AlertIcon.Success,
                    actionItem.SuccessAlertTitle,
                    "CLOSE".GetPolishWording(),
                    string.Empty,
                    true,
                    true,
                    null,
                    false,
                    async () =>
                    {
                        // The cached response is cleared and one-time offers are hidden before the
                        // RefreshMessage for BaseDiscoverViewModel is published. The deeplink is
                        // handled last.
                        await _promotionCacheService.RemoveCachedResponse();

                        if (actionItem.IsOneTimeOffer)
                        {
                            await _hiddenPromotionManager.Add(offer);
                        }

                        _messenger.Publish(new RefreshMessage(this, typeof(BaseDiscoverViewModel)));
                        await _deeplinkService.Handle(actionItem.DeeplinkValue);
                    });

                return _navigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(successAlertModel);
            });

            // Local function capturing actionItem and offer. A null dictionary is replaced by a
            // new one, and button Parameters overwrite same-named keys. offerId and actionType are
            // set last, so they always win. For example, caller {offerId: x} with button {a: 1}
            // ends as {offerId: the offer's Uuid, a: 1, actionType: eventName}.
            Dictionary<string, string> AddActionParametersToAnalyticsParameters(Dictionary<string, string> analyticsParameters, string eventName)
            {
                if (analyticsParameters == null)
                {
                    analyticsParameters = new Dictionary<string, string>();
                }

                if (actionItem.Parameters != null)
                {
                    foreach (var parameter in actionItem.Parameters)
                    {
                        analyticsParameters[parameter.Key] = parameter.Value;
                    }
                }

                analyticsParameters["offerId"] = offer.Uuid.ToString();
                analyticsParameters["actionType"] = eventName;

                return analyticsParameters;
            }
        }
    }
}
