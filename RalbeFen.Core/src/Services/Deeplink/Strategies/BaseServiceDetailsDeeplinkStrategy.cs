/*
 * Turns a service deep link's parameters into navigation to one of several service detail screens,
 * or hands GB donation links to a separate strategy. HandleDeeplinkToServiceDetails is the entry
 * point for derived classes: it picks a branch from vasType or serviceId, and each branch builds
 * its own argument object for the navigation service. Fix and OTT screens also read the active
 * user, and Fix details need a matching product from the active billing account. Missing
 * parameters, no active user or AUTO login end handling without navigating and without raising an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using Product = RalbeFen.Core.Model.Product;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <summary>
    /// Routes service links by vasType when it parses, case-insensitively; otherwise by serviceId
    /// alone as a plain VAS.
    /// </summary>
    public abstract class BaseServiceDetailsDeeplinkStrategy : BaseBusinessIdDeeplinkStrategy
    {
        /// <summary>
        /// Read by the Fix and OTT branches for the active user, its login type and the billing
        /// account products.
        /// </summary>
        private readonly IUserService _userService;
        private readonly IMoNavigationService _navigationService;
        /// <summary>
        /// Takes over GB donation links from the plain VAS branch, so those links never reach the
        /// generic details screen.
        /// </summary>
        private readonly IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget> _gbDonationStrategy;

        /// <summary>
        /// The user service is kept here as well because the base class field is private.
        /// </summary>
        protected BaseServiceDetailsDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService, IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget> gbDonationStrategy) : base(userService)
        {
            _userService = userService;
            _navigationService = navigationService;
            _gbDonationStrategy = gbDonationStrategy;
        }

        /// <summary>
        /// If Parameters is null, nothing happens. Otherwise vasType is tried first, then
        /// serviceId. For example, "technical" parses because case is ignored. "xyz" with a
        /// serviceId falls through to the plain VAS screen. If neither key is present, nothing
        /// happens. Enum.TryParse also accepts numeric text such as "99", which yields a value that
        /// matches no case in the switch.
        /// </summary>
        protected async Task HandleDeeplinkToServiceDetails(IDeeplinkProtocol deeplinkProtocol)
        {
            if (deeplinkProtocol.Parameters == null)
                return;
            
            // An absent category becomes an empty string rather than null, so the argument objects
            // always get a non-null Category.
            var category = deeplinkProtocol.Parameters.ContainsKey("category") ? deeplinkProtocol.Parameters["category"] : string.Empty;

            if (deeplinkProtocol.Parameters.ContainsKey("vasType") && Enum.TryParse<VasType>(deeplinkProtocol.Parameters["vasType"], true, out var vasType))
            {
                await HandleDeeplinkToServiceDetailsForGivenVasType(deeplinkProtocol, vasType, category);
            }
            else if (deeplinkProtocol.Parameters.ContainsKey("serviceId"))
            {
                // This branch uses the overload without a product type, unlike the vasType branch.
                await HandleDeeplinkToVasDetails(deeplinkProtocol, category, GetMsisdnOrBusinessId(deeplinkProtocol.Parameters));
            }
        }

        private async Task HandleDeeplinkToVasDetails(IDeeplinkProtocol deeplinkProtocol, string category, string businessId)
        {
            // GB donation services are delegated to their own strategy without forcing a
            // presentation change.
            if (deeplinkProtocol.Parameters.TryGetValue("serviceId", out var serviceId) && deeplinkProtocol.Parameters.TryGetValue("packageId", out var packageId) && VasHelper.IsGbDonationService(serviceId, packageId)){
                
                
                await _gbDonationStrategy.Handle(deeplinkProtocol, false);
                // The early return keeps a donation link from also opening the generic VAS details
                // screen.
                return;
            }
            
            // The serviceId indexer cannot throw here, because both callers check for the key
            // first. PackageId stays null when the link has none.
            await _navigationService.Navigate<VasDetailsViewModel, VasesArgs>(new VasesArgs
            {
                Msisdn = businessId,
                Category = category,
                ServiceId = deeplinkProtocol.Parameters["serviceId"],
                PackageId = deeplinkProtocol.Parameters.ContainsKey("packageId") ? deeplinkProtocol.Parameters["packageId"] : null
            });
        }

        private async Task HandleDeeplinkToServiceDetailsForGivenVasType(IDeeplinkProtocol deeplinkProtocol, VasType vasType, string category)
        {
            var productType = CoreProductType.Unknown;

            // An unparseable productType leaves Unknown, since TryParse writes default on failure
            // and Unknown is assumed to be that default.
            if (deeplinkProtocol.Parameters.ContainsKey("productType"))
                Enum.TryParse(deeplinkProtocol.Parameters["productType"], true, out productType);

            // Computed once for the Technical, Fix and Ott cases; the Vas case recomputes the same
            // value.
            var businessId = GetMsisdnOrBusinessId(deeplinkProtocol.Parameters, productType);

            // There is no default case, so a parsed value outside these four does nothing.
            switch (vasType)
            {
                case VasType.Vas:
                    if (deeplinkProtocol.Parameters.ContainsKey("serviceId"))
                        await HandleDeeplinkToVasDetails(deeplinkProtocol, category, GetMsisdnOrBusinessId(deeplinkProtocol.Parameters, productType));
                    break;
                case VasType.Technical:
                    if (deeplinkProtocol.Parameters.ContainsKey("serviceId"))
                        await HandleDeeplinkToVasTechnicalDetails(deeplinkProtocol, category, businessId);
                    break;
                case VasType.Fix:
                    // Fix details need both serviceId and serviceInstanceId.
                    if (deeplinkProtocol.Parameters.ContainsKey("serviceId") && deeplinkProtocol.Parameters.ContainsKey("serviceInstanceId"))
                        await HandleDeeplinkToVasFixDetails(deeplinkProtocol, businessId, productType);
                    break;
                case VasType.Ott:
                    if (deeplinkProtocol.Parameters.ContainsKey("serviceId"))
                        await HandleDeeplinkToOttVasDetails(deeplinkProtocol, category, businessId);
                    break;
            }
        }

        /// <summary>
        /// Unlike the Fix and OTT screens, this screen has no active-user or login-type check.
        /// </summary>
        private async Task HandleDeeplinkToVasTechnicalDetails(IDeeplinkProtocol deeplinkProtocol, string category, string businessId)
        {
            await _navigationService.Navigate<VasDetailsTechnicalViewModel, VasesTechnicalArgs>(new VasesTechnicalArgs
            {
                Msisdn = businessId,
                Category = category,
                ServiceId = deeplinkProtocol.Parameters["serviceId"],
            });
        }
        
        private async Task HandleDeeplinkToVasFixDetails(IDeeplinkProtocol deeplinkProtocol, string businessId, CoreProductType productType)
        {
            // This check must come first because GetProductForBusinessIdAndProductType
            // dereferences ActiveUser without checking it.
            if (_userService.ActiveUser == null)
                return;

            // The product supplies Type and FixCrmId for the Fix arguments, so with no product the
            // method cannot navigate.
            var product = GetProductForBusinessIdAndProductType(deeplinkProtocol.Parameters, businessId, productType);

            // Fix and OTT details are skipped for AUTO login or when no matching product is found.
            if (product == null || _userService.ActiveUser == null || _userService.ActiveUser.LoginType == LoginType.AUTO)
                return;

            await _navigationService.Navigate<VasDetailsFixViewModel, VasesFixArgs>(new VasesFixArgs
            {
                Msisdn = businessId,
                ServiceId = deeplinkProtocol.Parameters["serviceId"],
                ServiceInstanceId = deeplinkProtocol.Parameters["serviceInstanceId"],
                Type = product.Type,
                FixCrm = product.FixCrmId
            });
        }
        
        /// <summary>
        /// An explicit businessId matches on id alone; otherwise the resolved id must match
        /// together with productType, so Unknown only matches Unknown-typed products.
        /// </summary>
        private Product GetProductForBusinessIdAndProductType(IReadOnlyDictionary<string, string> deeplinkProtocolParameters, string msisdn, CoreProductType productType)
        {
            if (deeplinkProtocolParameters != null && deeplinkProtocolParameters.ContainsKey("businessId"))
            {
                var businessId = deeplinkProtocolParameters["businessId"];
                // When Products is null, the null-conditional yields null and the Fix handler
                // returns without navigating.
                return _userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault(p => p.BusinessId == businessId);
            }

            // For example, with no businessId parameter, msisdn "X" and productType Unknown, a
            // product with BusinessId "X" but another Type is not matched.
            return _userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault(p => p.BusinessId == msisdn && p.Type == productType);
        }

        private async Task HandleDeeplinkToOttVasDetails(IDeeplinkProtocol deeplinkProtocol, string category, string businessId)
        {
            // OTT details open only for a non-AUTO login. The businessId is passed as-is, with no
            // product lookup.
            if (_userService.ActiveUser == null || _userService.ActiveUser.LoginType == LoginType.AUTO)
                return;

            await _navigationService.Navigate<OttVasDetailsViewModel, OttVasesArgs>(new OttVasesArgs()
            {
                Msisdn = businessId,
                Category = category,
                ServiceId = deeplinkProtocol.Parameters["serviceId"]
            });
        }
    }
}
