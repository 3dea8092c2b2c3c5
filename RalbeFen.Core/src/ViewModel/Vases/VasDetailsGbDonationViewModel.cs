/*
 * Runs the details screen for the GB donation offer on top of the shared standard VAS details
 * flow. LoadVas fetches the donation offer with a backend refresh. It may then show a one-time
 * explanatory alert, which closes the screen if refused. Next it settles which of the user's
 * products the page is about, and only then hands off to the base loading. The chosen product and
 * the fetched offer are kept in fields that GetVasDetailsInfo reads when the base class asks for
 * details, so LoadVas must fill them first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Vases;

public class VasDetailsGbDonationViewModel : BaseStandardVasDetailsViewModel<GbDonationVasesArgs>
{
    private readonly IGbDonationOfferService _gbDonationOfferService;
    private readonly IProductsService _productsService;

    /// <summary>
    /// Set when the alert is shown, so later LoadVas calls on the same instance skip it.
    /// </summary>
    private bool _hasShownDescriptionAlert;
    private Product _selectedProduct;
    /// <summary>
    /// Kept apart from _gbDonationOffer because the tile can carry an offer even when the lookup
    /// reports none found.
    /// </summary>
    private bool _gbDonationOfferFound;
    private GbDonationOffer _gbDonationOffer;

    public VasDetailsGbDonationViewModel(IMvxMessenger messenger, IVasesService vasesService, IQuickLoginFactory quickLoginFactory, IUserService userService, IGbDonationOfferService gbDonationOfferService, IProductsService productsService, IGiftOfferActivateService giftOfferActivateService)
        : base(messenger, vasesService, quickLoginFactory, userService, giftOfferActivateService)
    {
        _gbDonationOfferService = gbDonationOfferService;
        _productsService = productsService;
    }

    public override void Prepare(GbDonationVasesArgs parameter)
    {
        // With null args, nothing is set here and RequestData keeps whatever it already held.
        if (parameter is null)
        {
            return;
        }

        SetRequestData(parameter.Msisdn);
    }

    protected override async Task<VasDetailsInfo> GetVasDetailsInfo(VasRequestData requestData, string category, Api.Online.Cache.DataStrategy dataStrategy, GiftInfo giftInfo)
    {
        // The offer is passed on only when TryGetOffer reported it found; otherwise the service
        // receives null.
        return await VasesService.GetGbDonationVasForProduct(_selectedProduct, requestData, category, this, _gbDonationOfferFound ? _gbDonationOffer : null, dataStrategy);
    }

    protected override async Task LoadVas()
    {
        IsProgressVisible = true;
        ErrorMessage = string.Empty;

        var gbDonationsOfferResult = await _gbDonationOfferService.TryGetOffer(withBackendDataRefresh: true, this);

        _gbDonationOfferFound = gbDonationsOfferResult.offerFound;
        // A null tile yields a null offer through the null-conditional. A tile of another type
        // would make the cast throw InvalidCastException.
        _gbDonationOffer = ((GbDonationsViewModel)gbDonationsOfferResult.tile)?.DonationOffer;

        // The alert appears only for a found offer where no donation has been given yet, and at
        // most once per instance.
        if (_gbDonationOffer is not null && _gbDonationOfferFound && !_gbDonationOffer.FilledDonationInfo.IsAnyDonationGiven && !_hasShownDescriptionAlert)
        {
            _hasShownDescriptionAlert = true;

            var alertArgs = new AlertWithImageArgs(
                string.Empty,
                Wording.PAGE_HELP_GB_ALERT_BOLD_TEXT,
                Wording.PAGE_HELP_GB_ALERT_TEXT,
                true,
                Wording.PAGE_HELP_GB_ALERT_FIRST_BUTTON_TEXT,
                AlertImageType.GbDonation,
                Wording.PAGE_HELP_GB_ALERT_SECOND_BUTTON_TEXT);

            var alertResult = await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs, AlertResult>(alertArgs);
            // A null result counts as a refusal: it is tracked as "no" and the screen closes
            // without loading details.
            if (alertResult is null || !alertResult.IsFirstButtonClicked)
            {
                SendAnalyticsHelpGbDonation("no");
                await ExecuteOrRememberFunction(Close);
                return;
            }

            SendAnalyticsHelpGbDonation("yes");
        }

        // Base loading runs only once a product has been settled, since GetVasDetailsInfo reads
        // _selectedProduct.
        if (await ChooseAndSetInitialSelectedProduct())
        {
            await base.LoadVas();
        }
    }

    protected override void InitAndRaiseButtons()
    {
        base.InitAndRaiseButtons();

        // Only the first change-product item gets the command. After a pick, Initialize reloads
        // the page using the RequestData that ChangeProduct set.
        var changeProductItem = Items.OfType<VasDetailsChangeProductItem>().FirstOrDefault();

        if (changeProductItem is not null)
        {
            changeProductItem.ChangeCommand = new MvxAsyncCommand(async () =>
            {
                await ChangeProduct(changeProductItem.AvailableBusinessIds);
                await Initialize();
            });
        }
    }

    private void SendAnalyticsHelpGbDonation(string decision)
    {
        var analyticsParams = new Dictionary<string, string>
        {
            { "decision", decision }
        };

        AnalyticsService.TrackButtonClick("helpGbDonation", AnalyticsViewName, analyticsParams);
    }

    private async Task<bool> ChooseAndSetInitialSelectedProduct()
    {
        var userProducts = await _productsService.GetProductsForUser(this);

        _selectedProduct = userProducts.FirstOrDefault(product => product.BusinessId == RequestData.Msisdn);

        // An empty Msisdn always falls through to the picker, even if some product has an empty
        // BusinessId and so matched.
        if (!string.IsNullOrEmpty(RequestData.Msisdn) && _selectedProduct is not null)
        {
            return true;
        }

        // Candidates are the numbers available for donation followed by those already donating.
        // For example, ["a","b"] and ["c"] give ["a","b","c"]. Missing lists count as empty, and
        // duplicates are kept.
        var availableBusinessIds = (_gbDonationOffer?.FilledDonationInfo?.MsisdnsAvailableForDonations ?? new List<string>())
            .Concat(_gbDonationOffer?.FilledDonationInfo?.MsisdnsWithActivatedDonations ?? new List<string>())
            .ToList();

        if (!availableBusinessIds.Any())
        {
            // With no candidates, the exception propagates out of LoadVas before any picker is
            // shown.
            throw new NoMatchingProductException();
        }

        await ChangeProduct(availableBusinessIds);

        if (_selectedProduct is not null)
        {
            return true;
        }

        // Reached when the picker was cancelled, returned an unknown product, or products could
        // not be loaded.
        await ExecuteOrRememberFunction(Close);
        return false;
    }

    private async Task ChangeProduct(IList<string> availableBusinessIds)
    {
        IList<Product> userProducts = null;

        await HandleFuncAndErrors(
            async () =>
            {
                IsProgressVisible = true;
                userProducts = await _productsService.GetProductsForUser(this);
            },
            () => IsProgressVisible = false);

        // userProducts stays null if the fetch inside HandleFuncAndErrors did not complete. That
        // case, and an empty list, end here without showing the picker.
        if (userProducts?.FirstOrDefault() is null)
        {
            return;
        }

        var currentProduct = userProducts.FirstOrDefault(product => product.BusinessId == RequestData.Msisdn);

        var selectedProductResult = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(new ChangeProductArgs
        {
            Description = Wording.PAGE_GB_DONATION_VAS_DETAILS_CHANGE_PRODUCT_DESCRIPTION,
            Title = Wording.PAGE_GB_DONATION_VAS_DETAILS_CHANGE_PRODUCT_TITLE,
            InitiallySelectedBusinessId = currentProduct?.BusinessId,
            ProductBusinessIds = availableBusinessIds,
        });

        // The picker answers with a ProductId although it was offered BusinessIds, so the result
        // is mapped back through the freshly fetched product list.
        var selectedProduct = userProducts.FirstOrDefault(product => product.ProductId == selectedProductResult?.ProductId);

        if (selectedProductResult is null || selectedProduct is null)
        {
            return;
        }

        // Only a confirmed pick replaces RequestData and _selectedProduct; otherwise both keep
        // their previous values.
        SetRequestData(selectedProduct.BusinessId);
        _selectedProduct = selectedProduct;
    }

    private void SetRequestData(string msisdn)
    {
        RequestData = new VasRequestData
        {
            Msisdn = msisdn,
            ServiceId = "7233",
            PackageId = "7589"
        };

        // The category is always the Internet one, whichever product is selected.
        Category = VasHelper.GetCategoryNameByType(VasCategoryType.Internet);
    }
}
