/*
 * Builds the detail rows for fix vas items on top of the normal creator. Prices come from the fix
 * service's price list, and no number information rows are added. Activation and expiration dates
 * fall back to the fix service's own dates when the account entry has none. The inherited AddDates
 * calls these date overrides, so they decide what dates it shows. For the two TV package service
 * IDs, it adds either a channel-list button or, for active video products, a description of how to
 * disable the package.
 */
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Services.Vases.Parameters
{
    public class VasesFixParameterCreator : VasesNormalParameterCreator, IVasesFixParameterCreator
    {
        private const string OPTIMAL_SERVICE_ID = "VIDPTPBSIP";
        private const string OPTIMAL_EXTRA_IPTV_SERVICE_ID = "VIDPTPBSEXIP";

        private const string HTML_PORTAL_LINK = "<a target=\"_blank\"href=\"https://www.portal.example\">portal.example</a>";

        private readonly IPlatformUtils _platformUtils;
        private readonly IVasesPriceService _vasesPriceService;

        public VasesFixParameterCreator(IMvxMessenger messenger, IUserRepository userSource
            , IQuickLoginFactory quickLoginFactory, IAppRemoteConfigService appRemoteConfigService
            , IPlatformUtils platformUtils, IVasesPriceService vasesPriceService) 
            : base(messenger, userSource, quickLoginFactory, appRemoteConfigService, vasesPriceService)
        {
            _platformUtils = platformUtils;
            _vasesPriceService = vasesPriceService;
        }

        public override void AddPrices(VasItem item, List<IVasDetailsItem> result)
        {
            var prices = item.FixService.Prices;
            // FirstOrDefault() is null both for an empty list and for a list whose first entry is
            // null, so either case adds no price rows.
            if (prices?.FirstOrDefault() == null)
            {
                return;
            }

            foreach (var price in prices)
            {
                // The text is formatted before the switch, so it is also built for price types
                // that end up adding nothing.
                var priceText = _vasesPriceService.GetDefaultPriceText((decimal)price.GrossAmount);
                switch (price.Type)
                {
                    case FixServicePriceType.Recurring:
                        // Recurring prices are always shown, including zero amounts; price types
                        // other than Recurring and OneTime are ignored.
                        result.Add(new VasDetailsInfoItem(Wording.PAGE_VAS_INFO_SUBSCRIPTION_PRICE, priceText));
                        break;
                    case FixServicePriceType.OneTime:
                        // A zero one-time fee is hidden, so a free activation shows no
                        // activation-price row.
                        if (price.GrossAmount > 0)
                        {
                            result.Add(new VasDetailsInfoItem(Wording.PAGE_VAS_INFO_ACTIVATION_PRICE, priceText));
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The empty body means fix services get no number-information rows from this creator.
        /// </summary>
        public override void AddNumberInformation(StatusType status, List<IVasDetailsItem> result, string msisdn)
        {
        }

        public override void AddDedicatedVasTypeItems(CoreProductType productType, BaseVasItem item,
            List<IVasDetailsItem> result)
        {
            bool IsFixTvPackage(string serviceId)
            {
                return serviceId == OPTIMAL_SERVICE_ID || serviceId == OPTIMAL_EXTRA_IPTV_SERVICE_ID;
            }

            if (item is not VasItem vasItem)
            {
                return;
            }

            // The button needs a TV package ID, a main service instance ID, and a non-TV device. A
            // TV package seen on a TV device, or one lacking an instance ID, falls through to the
            // description branch below.
            if (!string.IsNullOrEmpty(vasItem.FixService?.ServiceId) && IsFixTvPackage(vasItem.FixService.ServiceId) && !string.IsNullOrEmpty(vasItem.FixService.MainServiceInstanceId) && _platformUtils.DeviceType != DeviceType.Tv)
            {
                result.AddIfNotNull(AddLinkButton(vasItem.FixService.MainServiceInstanceId));
            }
            else
            {
                if (vasItem.IsActive && productType == CoreProductType.Video)
                {
                    if (IsFixTvPackage(vasItem.FixService?.ServiceId))
                    {
                        result.Add(new VasDetailsDescriptionItem(
                           Wording.PAGE_VAS_DETAILS_FIX_TV_DISABLE_TITLE,
                           string.Format(Wording.PAGE_VAS_DETAILS_FIX_TV_DISABLE_DESCRIPTION, HTML_PORTAL_LINK)));
                    }
                }
            }
        }

        protected override DateTime? ExtractActivationDate(VasItem item, AccountVas activeParameter)
        {
            // The account-level date takes priority; the result is null only when both sources
            // lack a date.
            return activeParameter?.ActivationDate ?? item?.FixService?.ActivationDate;
        }

        protected override DateTime? ExtractExpirationDate(VasItem item, AccountVas activeParameter)
        {
            return activeParameter?.ExpirationDate ?? item?.FixService?.ExpirationDate;
        }

        private static VasVideoFixButtonItem AddLinkButton(string mainServiceInstanceId)
        {
            return new(Wording.PAGE_VAS_BUTTON_TV_CHANNELS, mainServiceInstanceId);
        }
    }
}
