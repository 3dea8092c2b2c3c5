/*
 * Adds a businessId parameter to the tile's deeplink before handing it on. When the active billing
 * account is prepaid, its msisdn is used directly. Otherwise the user picks from saved prepaid
 * products, and an error alert is shown if there are none. The choice comes back as an Attempt, so
 * an empty result stops the flow without handling the link.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeProduct;

namespace RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

public class PrepaidVasGiftTileViewModel : BasePrepaidGiftTileViewModel
{
    private readonly IPrepaidProductsService _prepaidProductsService;
    private readonly IUserRepository _userRepository;

    public PrepaidVasGiftTileViewModel(IDeeplinkService deeplinkService, 
                                       IPrepaidProductsService prepaidProductsService,
                                       IUserRepository userRepository) : base(deeplinkService)
    {
        _prepaidProductsService = prepaidProductsService;
        _userRepository = userRepository;
    }

    public override async Task HandleDeeplink(string deeplink)
    {
        // Checked first so that no selection dialog is shown for a link that cannot be handled
        // anyway.
        if (!DeeplinkService.CanHandleDeeplink(deeplink))
        {
            return;
        }
        
        string businessId;
        // The null-conditional chain treats a missing user or billing account as not prepaid,
        // which leads to the selection path.
        if (_userRepository.ActiveUser?.ActiveBillingAccount?.IsPrepaid == true)
        {
            businessId = _userRepository.ActiveUser.ActiveBillingAccount.Msisdn;
        }
        else
        {
            // An Attempt with no result (no products, cancelled, or empty id) ends the method
            // here.
            if (!(await RequestPrepaidProductSelectionAndGetBusinessId()).TryResult(out businessId))
            {
                return;
            }
        }

        var updatedDeeplink = deeplink.AddParametersToLinkIfNotSet(new Dictionary<string, string>()
        {
            { "businessId", businessId }
        });
        await DeeplinkService.Handle(updatedDeeplink);
    }

    private async Task<Attempt<string>> RequestPrepaidProductSelectionAndGetBusinessId()
    {
        var userPrepaidProducts = await _prepaidProductsService.GetSavedPrepaidProductsForActiveAndLinkedUsers();

        // With no saved prepaid products, only the error alert is shown and an empty Attempt is
        // returned.
        if (!userPrepaidProducts.Any())
        {
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(
                string.Empty,
                AlertIcon.Error,
                Wording.PAGE_DISCOVER_SELECT_PREPAID_NO_ACTIVE_PREPAID_ERROR_TITLE,
                Wording.CLOSE,
                string.Empty,
                true,
                true,
                null,
                false,
                null,
                null,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty));
            
            return new Attempt<string>();
        }
        
        // The selection screen is limited to the business ids of the saved products, includes
        // linked accounts, and preselects nothing.
        var changeProductResult =
            await NavigationService
                .Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(new ChangeProductArgs
                {
                    InitiallySelectedBusinessId = string.Empty,
                    Title = Wording
                        .PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_TITLE,
                    Description = Wording
                        .PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_DESCRIPTION,
                    ProductBusinessIds = userPrepaidProducts.Select(product => product.BusinessId)
                                                            .ToList(),
                    IncludeLinkedAccountsProducts = true
                });

        // A null result or an empty BusinessId yields an empty Attempt, the same outcome as having
        // no products.
        return string.IsNullOrEmpty(changeProductResult?.BusinessId) ? new Attempt<string>() : new Attempt<string>(changeProductResult.BusinessId);

    }
}
