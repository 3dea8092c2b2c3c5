/*
 * Records a customer's gift as opened or activated through the gift offers source and reports each
 * change to analytics. Every public entry point first checks that analytics collection is enabled
 * and throws CollectAnalyticsDataRequiredException when it is not. The activate-and-alert path
 * runs in a fixed order. It rejects a service gift whose service is already active or pending for
 * the number, activates the gift and gets a hash, tracks and flushes the event, then shows the
 * success alert and hands off to the discover deeplink. Voucher gifts take a separate path that
 * tracks the event first and stores the activation afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Gifts;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.Services.Discover
{
    public class GiftOfferActivateService : IGiftOfferActivateService
    {
        private readonly IGiftOffersSource _giftOffersSource;
        private readonly IUserService _userService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IVasesSource _vasesSource;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        
        public GiftOfferActivateService(IUserService userService, IGiftOffersSource giftOffersSource, IAnalyticsService analyticsService, IVasesSource vasesSource, IDeeplinkService deeplinkService, IAppRemoteConfigService appRemoteConfigService)
        {
            _userService = userService;
            _analyticsService = analyticsService;
            _vasesSource = vasesSource;
            _deeplinkService = deeplinkService;
            _appRemoteConfigService = appRemoteConfigService;
            _giftOffersSource = giftOffersSource;
        }

        /// <summary>
        /// Activation must finish before the alert. If ActivateGift throws (analytics disabled,
        /// service already active, or a source failure), no success alert is shown and no deeplink
        /// runs.
        /// </summary>
        public async Task ActivateGiftAndShowSuccessAlert(string businessId, GiftInfo giftInfo, BaseViewModel actualViewModel)
        {
            await ActivateGift(businessId, giftInfo, actualViewModel);
            await ShowActivationSuccessAlertAndClose(businessId, giftInfo, actualViewModel);
        }

        /// <summary>
        /// Marks the gift opened for the active user's customer id, then tracks an event with the
        /// "Opened" status. The event carries two or three properties, depending on whether the
        /// gift has a service id.
        /// </summary>
        public async Task OpenGift(GiftInfo giftInfo)
        {
            if (!AppSettings.CollectAnalyticsData)
            {
                throw new CollectAnalyticsDataRequiredException(nameof(OpenGift));
            }

            await _giftOffersSource.SetGiftOpened(giftInfo, _userService.ActiveUser.CustomerId);
            var eventPropertiesDictionary = new Dictionary<string, string>()
            {
                {"timeForTelvilin", giftInfo.TimeForTelvilin},
                {"newGiftStatus", GiftStatus.Opened.ToName()}
            };

            // A null or empty service id is left out of the event entirely.
            if (!string.IsNullOrEmpty(giftInfo.ServiceId))
            {
                eventPropertiesDictionary.Add("newGiftServiceId", giftInfo.ServiceId);
            }
        
            _analyticsService.TrackEvent("suprise.activate", "giftActivation", eventPropertiesDictionary, null);
        }       
        
        /// <summary>
        /// Only voucher gifts may use this path. Any other type throws GiftNotVoucherException,
        /// which carries the caller's uuid rather than a field of the gift.
        /// </summary>
        public async Task ActivateVoucherGift(GiftInfo giftInfo, Guid uuid)
        {
            if (!AppSettings.CollectAnalyticsData)
            {
                throw new CollectAnalyticsDataRequiredException(nameof(ActivateVoucherGift));
            }

            if (giftInfo.Type != GiftType.Voucher)
            {
                throw new GiftNotVoucherException(uuid);
            }
            
            _analyticsService.TrackEvent("suprise.activate", "giftActivation", new Dictionary<string, string>()
            {
                ["timeForTelvilin"] = giftInfo.TimeForTelvilin,
                ["newGiftStatus"] = GiftStatus.Activated.ToName(),
            }, null);
            // Tracking and flushing happen before SetGiftActivated is awaited, so both run even if
            // that call later throws.
            _analyticsService.FlushEventsIfSupported();
            
            await _giftOffersSource.SetGiftActivated(_userService.ActiveUser.CustomerId, giftInfo);
        }

        /// <summary>
        /// Used only by ActivateGiftAndShowSuccessAlert. The active-service check runs before the
        /// source call, so a gift for an already running service is rejected before any activation
        /// request is made.
        /// </summary>
        private async Task ActivateGift(string businessId, GiftInfo giftInfo, BaseViewModel actualViewModel)
        {
            if (!AppSettings.CollectAnalyticsData)
            {
                throw new CollectAnalyticsDataRequiredException(nameof(ActivateGift));
            }

            await ThrowExceptionIfServiceIsActive(businessId, giftInfo, actualViewModel);

            // The hash returned by the activation is sent with the event. The business id goes in
            // the second dictionary passed to TrackEvent, separate from the event properties.
            var hash = await _giftOffersSource.ActivateGiftAndGetHash(businessId, _userService.ActiveUser.CustomerId, giftInfo, actualViewModel);
            _analyticsService.TrackEvent("suprise.activate", "giftActivation", new Dictionary<string, string>()
                {
                    ["timeForTelvilin"] = giftInfo.TimeForTelvilin,
                    ["newGiftActiveHash"] = hash,
                    ["newGiftServiceId"] = giftInfo.ServiceId,
                    ["newGiftStatus"] = GiftStatus.Activated.ToName()
                }, new Dictionary<string, string>()
                {
                    ["msisdn"] = businessId
                });
            _analyticsService.FlushEventsIfSupported();
        }
        
        /// <summary>
        /// Only service gifts are checked. Any other gift type returns at once, as does a service
        /// id that remote config lists as skipping validation.
        /// </summary>
        private async Task ThrowExceptionIfServiceIsActive(string businessId, GiftInfo giftInfo, BaseViewModel actualViewModel)
        {
            //Packet don't have service. Just return
            if (giftInfo.Type != GiftType.Service || _appRemoteConfigService.GiftServiceIdsWithoutValidationAndDetails().Contains(giftInfo.ServiceId))
            {
                return;
            }
            
            // The lookup targets the postpaid product type and is flagged as a gift. It is keyed
            // by the given number plus the gift's service and package ids.
            var vasRequestData = new VasRequestData()
            {
                Msisdn = businessId,
                Type = CoreProductType.Postpaid,
                ServiceId = giftInfo.ServiceId,
                PackageId = giftInfo.PackageId,
                IsGift = true,
            };

            var vasCategoryName = VasHelper.GetCategoryNameByType(VasCategoryType.Internet);
            // DataStrategy.NoCache is passed so the status check does not rely on cached vas data.
            var vasItem = await _vasesSource.GetVasById(vasRequestData, vasCategoryName, actualViewModel, DataStrategy.NoCache);

            // Both Active and PendingActivation count as already active. Any other status lets
            // activation continue.
            if (vasItem.Service.Status is RalbeFen.Api.Online.Enums.ServiceStatus.Active or RalbeFen.Api.Online.Enums.ServiceStatus.PendingActivation)
            {
                throw new ActiveServiceActivationException(giftInfo.ServiceId);
            }
        }

        /// <summary>
        /// Builds the alert text from the formatted number. One-time package gifts get their own
        /// description, and every other type uses the service description. The formatted number
        /// fills the description's format placeholder and is also passed to the alert args
        /// separately.
        /// </summary>
        private async Task ShowActivationSuccessAlertAndClose(string businessId, GiftInfo giftInfo, BaseViewModel actualViewModel)
        {
            var adaptedPhoneNumberFormat = TelephoneNumberFormatter.Convert(businessId, true);
            var giftDescription = giftInfo.Type == GiftType.OneTimePackages ? Wording.PAGE_DISCOVER_GIFT_OFFER_ONE_TIME_PACKAGE_ACTIVATION_SUCCESS_ALERT_DESCRIPTION : Wording.PAGE_DISCOVER_GIFT_OFFER_SERVICE_ACTIVATION_SUCCESS_ALERT_DESCRIPTION;
            var alertArgs = new GiftAcquiredAlertArgs(Wording.PAGE_DISCOVER_GIFT_OFFER_ACTIVATION_SUCCESS_ALERT_TITLE, string.Format(giftDescription, adaptedPhoneNumberFormat), Wording.OK, giftInfo, null, adaptedPhoneNumberFormat);
            // The alert navigation is awaited, so the deeplink step starts only after it returns.
            await actualViewModel.NavigationService.Navigate<GiftAcquiredAlertViewModel, GiftAcquiredAlertArgs, AlertResult>(alertArgs);
            // The discover deeplink is handed to the view model's ExecuteOrRememberFunction rather
            // than run directly.
            await actualViewModel.ExecuteOrRememberFunction(() => _deeplinkService.Handle(DeeplinkHelper.PrepareDefaultSchemeDeeplinkUrl("discover", null)));
        }
    }
}
