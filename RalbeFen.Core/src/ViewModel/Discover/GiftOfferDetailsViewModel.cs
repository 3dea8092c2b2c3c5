/*
 * Shows one gift offer whose id arrives through Prepare. Initialize loads the offer, its gift info
 * and status, the products the gift can apply to, a selected product and the icon. A gift that is
 * not yet open is then opened through the service; otherwise its current state is applied without
 * animation. Each status change raises an interaction whose callback sets the titles, buttons and
 * commands for the Opened or Activated state, and the main button stays disabled until that
 * callback runs. Opening or activating publishes a refresh message aimed at BaseDiscoverViewModel
 * so discover screens reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Utils.Enums;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover;

public class GiftOfferDetailsViewModel : BaseViewModel<Guid>
{
    private readonly IGiftOfferService _giftOfferService;
    private readonly IProductsService _productsService;
    private readonly IGiftOfferActivateService _giftOfferActivateService;
    private readonly IMvxMessenger _messenger;
    private string _termsDescription;
    private string _giftIconUrlOnDark;
    private string _giftIconUrlOnLight;
    private string _mainButtonText;
    private string _secondButtonText;
    private IMvxAsyncCommand _mainButtonCommand;
    private IMvxAsyncCommand _secondButtonCommand;
    private IMvxAsyncCommand _changeProductCommand;
    private bool _isChangeProductButtonVisible;
    private bool _showProductSelector;
    private BaseProductInfo _selectedProduct;
    private bool _isMainButtonVisible;
    private string _productSelectorDescription;
    private Guid _giftOfferId;
    private bool _isStatusChanging;
    private bool _isSecondButtonVisible;
    private bool _isVoucherVisible;
    private GiftInfo _giftInfo;

    /// <summary>
    /// Raised on every status change; the args carry the callback that applies the state values and
    /// whether to animate.
    /// </summary>
    private readonly MvxInteraction<GiftAnimationInteractionArgs> _giftAnimationInteraction =
        new MvxInteraction<GiftAnimationInteractionArgs>();

    /// <summary>
    /// Starts as Unknown so IsOpened stays false until Initialize reads the real status.
    /// </summary>
    private GiftStatus _currentGiftStatus = GiftStatus.Unknown;
    /// <summary>
    /// Replaced in Initialize; its Count decides whether the change-product button is shown.
    /// </summary>
    private IList<BaseProductInfo> _productsWithAvailableGift = new List<BaseProductInfo>();

    public override string AnalyticsViewName { get; set; } = "GiftOfferDetailsView";
    private bool _showAdditionalDescriptionSelector;

    public GiftOfferDetailsViewModel(IGiftOfferService giftOfferService,
        IMvxMessenger messenger,
        IProductsService productsService,
        IGiftOfferActivateService giftOfferActivateService)
    {
        _productsService = productsService;
        _giftOfferService = giftOfferService;
        _giftOfferActivateService = giftOfferActivateService;
        _messenger = messenger;
    }

    public override void Prepare(Guid giftOfferGuid)
    {
        // Only stores the id; the offer is loaded later in Initialize.
        _giftOfferId = giftOfferGuid;
    }

    public override async Task Initialize()
    {
        // FirstInitialize runs inside HandleFuncAndErrors with a delegate that hides the progress
        // indicator and a second-button action that closes the screen.
        await HandleFuncAndErrors(FirstInitialize, () => IsProgressVisible = false,
            secondButtonAction: () => ExecuteOrRememberFunction(Close));

        async Task FirstInitialize()
        {
            IsProgressVisible = true;
            // Order matters: GiftInfo must be set before the product list and selected product are
            // fetched, since both read it, and the list must be filled before GetSelectedProduct
            // searches it for activated gifts.
            GiftOffer = await _giftOfferService.GetGiftOfferById(_giftOfferId, this);
            GiftInfo = GiftOffer.FilledGiftInfo;
            CurrentGiftStatus = GiftInfo.Status;
            await SetAdditionalViewModel();
            _productsWithAvailableGift = await _giftOfferService.GetProductsWithAvailableGift(GiftInfo, this);
            SelectedProduct = await GetSelectedProduct();
            SetGiftIcon();
            // IsOpened reflects the status just loaded: Unknown or Inactive gifts are opened now
            // with animation, while opened or activated ones only get their values applied,
            // without animation.
            await ExecuteOrRememberFunction(() =>
            {
                if (!IsOpened)
                {
                    return OpenGift();
                }

                RaiseGiftStatusChangeInteraction(false);
                return Task.CompletedTask;
            });
        }
    }

    /// <summary>
    /// Subclass hook; it runs after the status is known and before the products are loaded, and by
    /// default does nothing.
    /// </summary>
    protected virtual Task SetAdditionalViewModel()
    {
        return Task.CompletedTask;
    }

    protected virtual async Task<BaseProductInfo> GetSelectedProduct()
    {
        // An activated gift resolves its product from the loaded list by activation hash; any
        // other status asks the service for the first valid product.
        return GiftInfo.Status == GiftStatus.Activated
            ? _giftOfferService.FindProductInfoByActivatedHash(GiftInfo, _productsWithAvailableGift)
            : await _giftOfferService.GetFirstValidProductInfo(GiftInfo, this);
    }

    /// <summary>
    /// Values for a gift that is open but not yet activated, where the user can still pick a
    /// product and activate.
    /// </summary>
    protected virtual void SetOpenedGiftValues()
    {
        Title = GiftInfo.Description;
        TermsDescription = GiftInfo.TermsDescription;
        MainButtonText = Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_ACTIVATE_BUTTON_TEXT;
        // Same HasVasDetails test as the second button's command, so its label and action always
        // agree.
        SecondButtonText = HasVasDetails()
            ? Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_SERVICE_DETAILS_BUTTON_TEXT
            : Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_CLOSE_BUTTON_TEXT;

        // With a single candidate, Count is 1 and the button is hidden, since there is nothing to
        // switch to.
        IsChangeProductButtonVisible = _productsWithAvailableGift.Count > 1;
        ShowProductSelector = true;
        IsMainButtonVisible = true;
        ShowAdditionalDescriptionSelector = true;

        ProductSelectorDescription = Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_SELECTED_NUMBER_HEADER_TEXT;
        // CanExecuteButtonCommands keeps activation blocked while a status change interaction is
        // still pending.
        MainButtonCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            await TryToActivateGift();
        }, () => IsProgressVisible = false), CanExecuteButtonCommands);

        SecondButtonCommand = new MvxAsyncCommand(() => HasVasDetails() ? GoToVasDetails() : Close());
        // Vouchers hide the second button entirely.
        IsSecondButtonVisible = GiftInfo.Type != GiftType.Voucher;
        ChangeProductCommand = new MvxAsyncCommand(async () =>
        {
            AnalyticsService.TrackButtonClick("change", AnalyticsViewName);
            // The picker gets the business ids from the gift's activation hashes plus the current
            // selection; a null result or empty ProductId leaves SelectedProduct unchanged.
            var result = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(new ChangeProductArgs
            {
                InitiallySelectedBusinessId = SelectedProduct?.Product.BusinessId,
                Description = Wording.PAGE_DISCOVER_GIFT_OFFER_CHANGE_PRODUCT_DESCRIPTION,
                ProductBusinessIds = GiftInfo.ActivationHashesForBusinessIds.Keys.ToList()
            });
            if (!string.IsNullOrEmpty(result?.ProductId))
            {
                SelectedProduct = _productsService.GetProductInfoByProductId(result.ProductId);
            }
        });
    }

    /// <summary>
    /// Values for an activated gift: the product is fixed, the main button only leads to service
    /// details when HasVasDetails holds, and the second button only closes.
    /// </summary>
    protected virtual void SetActivatedGiftValues()
    {
        Title = GiftInfo.Description;
        TermsDescription = GiftInfo.TermsDescription;
        IsChangeProductButtonVisible = false;
        // No product change is possible once the gift is activated.
        ChangeProductCommand = null;
        ShowProductSelector = true;
        ShowAdditionalDescriptionSelector = true;
        ProductSelectorDescription =
            Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_ACTIVATED_FOR_NUMBER_HEADER_TEXT;
        IsMainButtonVisible = HasVasDetails();
        MainButtonCommand = new MvxAsyncCommand(() => HasVasDetails() ? GoToVasDetails() : Task.CompletedTask, HasVasDetails);
        MainButtonText = Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_SERVICE_DETAILS_BUTTON_TEXT;
        SecondButtonCommand = new MvxAsyncCommand(Close);
        SecondButtonText = Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_CLOSE_BUTTON_TEXT;
    }

    /// <summary>
    /// Only these two exceptions are handled here; any other propagates to the HandleFuncAndErrors
    /// wrapper in MainButtonCommand.
    /// </summary>
    private async Task TryToActivateGift()
    {
        try
        {
            await ActivateGift();
        }
        catch (CollectAnalyticsDataRequiredException)
        {
            // ActivateGift is passed so it is retried once the user allows analytics collection.
            await HandleCollectAnalyticsDataRequiredException(ActivateGift);
        }
        catch (ActiveServiceActivationException)
        {
            await HandleActiveServiceActivationException();
        }
    }

    private async Task ActivateGift()
    {
        // SelectedProduct may be null, in which case a null business id is passed through.
        await _giftOfferActivateService.ActivateGiftAndShowSuccessAlert(SelectedProduct?.BusinessId, GiftInfo,
            this);
        // The refresh goes out only after the service call returns without throwing.
        _messenger.Publish(new RefreshMessage(this, typeof(BaseDiscoverViewModel)));
    }

    private Task OpenGift()
    {
        // Failures other than the analytics exception are left to HandleFuncAndErrors, whose
        // second button closes the screen.
        return HandleFuncAndErrors(async () =>
        {
            try
            {
                await OpenGiftAndRefresh();
            }
            catch (CollectAnalyticsDataRequiredException)
            {
                await HandleCollectAnalyticsDataRequiredException(OpenGiftAndRefresh);
            }
        }, secondButtonAction: () => ExecuteOrRememberFunction(Close));
    }

    private async Task OpenGiftAndRefresh()
    {
        await _giftOfferActivateService.OpenGift(GiftInfo);
        // The status becomes Opened only after the service call succeeds; the animated interaction
        // then applies the opened values.
        CurrentGiftStatus = GiftStatus.Opened;
        RaiseGiftStatusChangeInteraction(true);
        _messenger.Publish(new RefreshMessage(this, typeof(BaseDiscoverViewModel)));
    }

    private void SetGiftIcon()
    {
        _giftIconUrlOnDark = GiftInfo.LargeIconOnDarkUrl;
        _giftIconUrlOnLight = GiftInfo.LargeIconOnLightUrl;
        // GiftIconUrl is computed from both URLs, so it needs an explicit change notification.
        RaisePropertyChanged(() => GiftIconUrl);
    }

    private bool CanExecuteButtonCommands()
    {
        return !_isStatusChanging;
    }

    private void RaiseGiftStatusChangeInteraction(bool withAnimation)
    {
        // The flag is set and CanExecute refreshed before raising, so the main button is disabled
        // until the callback runs.
        _isStatusChanging = true;
        MainButtonCommand?.RaiseCanExecuteChanged();
        _giftAnimationInteraction.Raise(new GiftAnimationInteractionArgs(() =>
        {
            // Statuses other than Activated or Opened apply no values, but the flag is still
            // cleared.
            switch (CurrentGiftStatus)
            {
                case GiftStatus.Activated:
                    SetActivatedGiftValues();
                    break;
                case GiftStatus.Opened:
                    SetOpenedGiftValues();
                    break;
            }

            _isStatusChanging = false;
            // The callback may have replaced MainButtonCommand, so this notifies the new command.
            MainButtonCommand?.RaiseCanExecuteChanged();
        }, withAnimation));
    }

    private Task GoToVasDetails()
    {
        return NavigationService.Navigate<VasDetailsViewModel, VasesArgs>(new VasesArgs
        {
            Msisdn = SelectedProduct?.BusinessId,
            ServiceId = GiftInfo.ServiceId,
            PackageId = GiftInfo.PackageId,
            GiftInfo = GiftInfo
        });
    }

    private bool HasVasDetails()
    {
        // True only for a non-null GiftInfo of type Gift whose ServiceId is not on the
        // remote-config exclusion list; vouchers return false.
        return GiftInfo is { Type: GiftType.Gift } &&
               !RemoteConfigService.GiftServiceIdsWithoutValidationAndDetails().Contains(GiftInfo.ServiceId);
    }

    private Task HandleActiveServiceActivationException()
    {
        // Informational alert with a single OK button; the result is not inspected.
        AlertArgs alertArgs = new(Wording.PAGE_DISCOVER_GIFT_OFFER_ACTIVE_SERVICE_ACTIVATION_ALERT_DESCRIPTION,
            AlertIcon.Info, Wording.PAGE_DISCOVER_GIFT_OFFER_ACTIVE_SERVICE_ACTIVATION_ALERT_TITLE,
            Wording.OK);
        return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
    }

    private async Task HandleCollectAnalyticsDataRequiredException(Func<Task> tryAgainFunc)
    {
        var alertArgs = new AlertArgs(Wording.PAGE_DISCOVER_GIFT_STATISTICS_REQUIRED_ALERT_DESCRIPTION,
            AlertIcon.Info, Wording.PAGE_DISCOVER_STATISTICS_REQUIRED_ALERT_TITLE,
            Wording.PAGE_DISCOVER_STATISTICS_REQUIRED_ALERT_ALLOW_BUTTON_TEXT,
            Wording.PAGE_DISCOVER_GIFT_STATISTICS_REQUIRED_ALERT_CANCEL_BUTTON_TEXT);
        // The first button is the allow option, so IsFirstButtonClicked means consent.
        var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
        await ExecuteOrRememberFunction(() =>
        {
            // Declining closes the screen instead of retrying.
            if (!result.IsFirstButtonClicked)
            {
                return NavigationService.Close(this);
            }

            // Consent is stored before the retry; a second failure of tryAgainFunc is not caught
            // here.
            AppSettings.CollectAnalyticsData = true;
            return tryAgainFunc.Invoke();
        });
    }

    protected GiftOffer GiftOffer { get; private set; }

    public bool IsOpened
    {
        // True for Opened, Activated and every other status except Unknown and Inactive.
        get { return CurrentGiftStatus is not (GiftStatus.Unknown or GiftStatus.Inactive); }
    }

    public IMvxInteraction<GiftAnimationInteractionArgs> GiftAnimationInteraction => _giftAnimationInteraction;

    private GiftStatus CurrentGiftStatus
    {
        get => _currentGiftStatus;
        set
        {
            // IsOpened is derived from this status, so its change notification is raised
            // alongside.
            SetProperty(ref _currentGiftStatus, value, () => { RaisePropertyChanged(() => IsOpened); });
        }
    }

    public bool IsChangeProductButtonVisible
    {
        get => _isChangeProductButtonVisible;
        private set => SetProperty(ref _isChangeProductButtonVisible, value);
    }

    public GiftInfo GiftInfo
    {
        get => _giftInfo;
        private set => SetProperty(ref _giftInfo, value);
    }

    public bool IsMainButtonVisible
    {
        get => _isMainButtonVisible;
        protected set => SetProperty(ref _isMainButtonVisible, value);
    }

    public bool IsVoucherVisible
    {
        get => _isVoucherVisible;
        protected set => SetProperty(ref _isVoucherVisible, value);
    }

    public bool IsSecondButtonVisible
    {
        get => _isSecondButtonVisible;
        protected set => SetProperty(ref _isSecondButtonVisible, value);
    }

    public bool ShowProductSelector
    {
        get => _showProductSelector;
        protected set => SetProperty(ref _showProductSelector, value);
    }

    public bool ShowAdditionalDescriptionSelector
    {
        get => _showAdditionalDescriptionSelector;
        protected set => SetProperty(ref _showAdditionalDescriptionSelector, value);
    }

    public string TermsDescription
    {
        get => _termsDescription;
        private set => SetProperty(ref _termsDescription, value);
    }

    public string GiftIconUrl
    {
        // Any theme other than Light prefers the on-light URL; Light prefers the on-dark URL, and
        // each falls back to the other when its preferred URL is null.
        get => AppSettings.OperatingSystemTheme != ControlTheme.Light
            ? _giftIconUrlOnLight ?? _giftIconUrlOnDark
            : _giftIconUrlOnDark ?? _giftIconUrlOnLight;
    }

    public string MainButtonText
    {
        get => _mainButtonText;
        protected set => SetProperty(ref _mainButtonText, value);
    }

    public string SecondButtonText
    {
        get => _secondButtonText;
        private set => SetProperty(ref _secondButtonText, value);
    }

    public string ProductSelectorDescription
    {
        get => _productSelectorDescription;
        private set => SetProperty(ref _productSelectorDescription, value);
    }

    public IMvxAsyncCommand MainButtonCommand
    {
        get => _mainButtonCommand;
        protected set => SetProperty(ref _mainButtonCommand, value);
    }

    public IMvxAsyncCommand SecondButtonCommand
    {
        get => _secondButtonCommand;
        private set => SetProperty(ref _secondButtonCommand, value);
    }

    public IMvxAsyncCommand ChangeProductCommand
    {
        get => _changeProductCommand;
        private set => SetProperty(ref _changeProductCommand, value);
    }

    public BaseProductInfo SelectedProduct
    {
        get => _selectedProduct;
        private set => SetProperty(ref _selectedProduct, value);
    }
}
