/*
 * Drives an offer details screen. Prepare stores the offer, hash and business ids, and Initialize
 * loads the offer through IOfferService. Loading builds a main item list and a bottom item list
 * with the item factory, then wires those items to screen-level state: consent expansion, combined
 * validity of required items, the first action button, a device switch message and manual item
 * initialization. The first button's command checks contact data first, then validity, then runs
 * either an analytics, device or plain button action. Banner messages arrive through a messenger
 * subscription made in the constructor and released in ViewDestroy.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Drawers;
using RalbeFen.Core.ViewModel.Drawers.Args;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Items.Device;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover
{
    public abstract class BaseOfferDetailsViewModel : BaseViewModel<OfferDetailsArgs>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IOfferService _offerService;
        private readonly IFillableOfferItemsFactory _fillableOfferItemsFactory;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IContactDataService _contactDataService;

        /// <summary>
        /// Holds the ShowBannerMessage subscription made in the constructor, so ViewDestroy can
        /// pass it back to the messenger.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private MvxObservableCollection<IOfferItemViewModel> _offerItemViewModels;
        private MvxObservableCollection<IOfferItemViewModel> _offerBottomItems;
        private BaseOfferViewModel _offerViewModel;

        private Guid _offerId;
        private Guid? _hashId;
        private string _businessId;

        /// <summary>
        /// Combined validity of every required item, recomputed by SetIsValid; it is set to true
        /// when the offer has no required items.
        /// </summary>
        private bool _isValid;

        private IMvxCommand _firstButtonCommand;

        private bool _isConsentViewExpanded;

        /// <summary>
        /// Required items gathered from both lists; the dictionary keeps each item's last reported
        /// IsValid, and SetIsValid ANDs those values.
        /// </summary>
        private List<IRequiredItemOfferViewModel> _requiredItemOfferViewModels;
        private readonly Dictionary<IRequiredItemOfferViewModel, bool> _itemsValidDictionary = new();

        /// <summary>
        /// Derived screens supply this value; HandlePromotionNotFound turns it into a
        /// default-scheme deeplink URL.
        /// </summary>
        public abstract string DiscoverDeeplinkConst { get; }

        protected BaseOfferDetailsViewModel(
            IMvxMessenger messenger,
            IOfferService offerService,
            IFillableOfferItemsFactory fillableOfferItemsFactory,
            IDeeplinkService deeplinkService,
            IContactDataService contactDataService)
        {
            _messenger = messenger;
            _offerService = offerService;
            _fillableOfferItemsFactory = fillableOfferItemsFactory;
            _deeplinkService = deeplinkService;
            _contactDataService = contactDataService;

            // The subscription starts at construction, so banners can be received before
            // Initialize runs; each one is routed through ShowBanner.
            _token = messenger.Subscribe<ShowBannerMessage>(async message => await ShowBanner(message));
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // The token from the constructor goes back to the messenger, together with
            // viewFinishing, before base teardown runs.
            _messenger.UnsubscribeIfViewFinishing<ShowBannerMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        private bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        public MvxObservableCollection<IOfferItemViewModel> OfferItemViewModels
        {
            get => _offerItemViewModels;
            private set => SetProperty(ref _offerItemViewModels, value);
        }

        public MvxObservableCollection<IOfferItemViewModel> OfferBottomItems
        {
            get => _offerBottomItems;
            private set => SetProperty(ref _offerBottomItems, value);
        }

        public bool IsConsentViewExpanded
        {
            get => _isConsentViewExpanded;
            private set => SetProperty(ref _isConsentViewExpanded, value);
        }

        /// <summary>
        /// Only copies the navigation arguments; nothing is loaded until Initialize.
        /// </summary>
        public override void Prepare(OfferDetailsArgs offerDetailsArgs)
        {
            _offerId = offerDetailsArgs.OfferId;
            _hashId = offerDetailsArgs.HashId;
            _businessId = offerDetailsArgs.BusinessId;
        }

        public override async Task Initialize()
        {
            // The second delegate clears the progress indicator, which TryLoadOffer turns on.
            await HandleFuncAndErrors(LoadOffer, () => IsProgressVisible = false);
        }

        protected override void TrackViewAppearedAnalytics()
        {
            // Only hashId is optional; for example, a null _hashId sends just offerId, and a
            // present one adds its Guid text.
            var keyValues = new Dictionary<string, string>()
            {
                { "offerId", _offerId.ToString() }
            };
            
            if (_hashId.HasValue)
                keyValues.Add("hashId", _hashId.ToString());
            
            AnalyticsService.TrackView(AnalyticsViewName, keyValues);
        }

        /// <summary>
        /// Only the consents and not-found exceptions are turned into alerts here; any other
        /// exception goes up to HandleFuncAndErrors.
        /// </summary>
        private async Task LoadOffer()
        {
            try
            {
                await TryLoadOffer();
            }
            catch (ConsentsNotGivenException exception)
            {
                await HandlePromotionConsentNotFound(exception);
            }
            catch (PromotionNotFoundException exception)
            {
                await HandlePromotionNotFound(exception);
            }
        }

        private async Task TryLoadOffer()
        {
            // Progress stays on until PrepareManualInitializationTasks has finished the items that
            // need it, or until an exception handler clears it.
            IsProgressVisible = true;

            _offerViewModel = await _offerService.GetOfferById(_offerId, this, _businessId);

            // Falls back to the default page title when TopBar or its Title is null.
            Title = _offerViewModel.Offer.Config.TopBar?.Title ?? Wording.PAGE_OFFER_DETAILS_TITLE;

            // Main items come from the whole offer, while bottom items are built separately from
            // Config.BottomItems inside CreateBottomItemsList, which also assigns both properties.
            var offerItemViewModels = new MvxObservableCollection<IOfferItemViewModel>(_fillableOfferItemsFactory.Create(_offerViewModel.Offer));

            CreateBottomItemsList(offerItemViewModels);

            // Only the first consents item is watched; its IsExpanded is mirrored into
            // IsConsentViewExpanded.
            var offerConsentsViewModel = OfferBottomItems.OfType<OfferConsentsViewModel>().FirstOrDefault();
            if (offerConsentsViewModel != null)
                offerConsentsViewModel.PropertyChanged += ConsentsViewModelOnPropertyChanged;

            // Must follow CreateBottomItemsList, because it reads both OfferItemViewModels and
            // OfferBottomItems.
            SetRequiredItemOfferViewModels();

            // Reads OfferBottomItems, so it also depends on the lists being assigned first.
            AssignCommandForFirstButton();

            await PublishDeviceInitialStateMessage();

            await PrepareManualInitializationTasks();
        }

        private async Task PrepareManualInitializationTasks()
        {
            // Items are split by NeedsParentProgress. Because ToList forces the Select, those
            // without it start first but are awaited last. Example: item A needs progress and item
            // B does not; B starts, then A starts, A is awaited, progress is hidden, then B is
            // awaited.
            var manualInitializationTasksWithoutProgress =
                OfferItemViewModels?
                    .OfType<BaseOfferManualInitializationItemViewModel>()
                    .ToList()?
                    .Where(vm => !vm.NeedsParentProgress)
                    .Select(viewModel => viewModel.StartInitialization())
                    .ToList();

            await Task.WhenAll(OfferItemViewModels?
                .OfType<BaseOfferManualInitializationItemViewModel>()
                .ToList()?
                .Where(vm => vm.NeedsParentProgress)
                .Select(viewModel => viewModel.StartInitialization())
                .ToList());

            IsProgressVisible = false;

            await Task.WhenAll(manualInitializationTasksWithoutProgress);
        }

        /// <summary>
        /// The local function puts main-list required items before bottom-list ones, so the first
        /// invalid item found later follows that order.
        /// </summary>
        private void SetRequiredItemOfferViewModels()
        {
            IEnumerable<IRequiredItemOfferViewModel> GetRequiredItemOfferViewModels()
            {
                var requiredItems = OfferItemViewModels.OfType<IRequiredItemOfferViewModel>().ToList();
                requiredItems.AddRange(OfferBottomItems.OfType<IRequiredItemOfferViewModel>());
                return requiredItems;
            }

            _requiredItemOfferViewModels = GetRequiredItemOfferViewModels().ToList();

            // With no required items, nothing is subscribed and the screen counts as valid.
            if (!_requiredItemOfferViewModels.Any())
            {
                IsValid = true;

                return;
            }

            // Each item is subscribed so later validity and progress changes reach
            // OnPropertyChanged, and its current validity seeds the dictionary.
            foreach (var requiredItem in _requiredItemOfferViewModels)
            {
                requiredItem.PropertyChanged += OnPropertyChanged;
                _itemsValidDictionary[requiredItem] = requiredItem.IsValid;
            }

            SetIsValid();
        }

        private async Task PublishDeviceInitialStateMessage()
        {
            var offerDeviceSelectionViewModel =
                OfferItemViewModels
                    .OfType<OfferDeviceSelectionViewModel>()
                    .FirstOrDefault();

            if (offerDeviceSelectionViewModel != null)
            {
                // Publishes the device item's current AreDevicesVisible with this view model as
                // sender; nothing is sent when the offer has no device selection item.
                await ExecuteOrRememberFunction(() =>
                {
                    _messenger.Publish(
                        new DeviceSwitchMessage(
                            this,
                            offerDeviceSelectionViewModel.AreDevicesVisible));

                    return Task.CompletedTask;
                });
            }
        }

        private void ConsentsViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is not OfferConsentsViewModel consentsViewModel)
                return;

            if (e.PropertyName == nameof(OfferConsentsViewModel.IsExpanded))
                IsConsentViewExpanded = consentsViewModel.IsExpanded;
        }

        private void CreateBottomItemsList(MvxObservableCollection<IOfferItemViewModel> offerItemViewModels)
        {
            OfferBottomItems = new MvxObservableCollection<IOfferItemViewModel>(
                _fillableOfferItemsFactory.Create(_offerViewModel.Offer.Config.BottomItems, _offerViewModel.Offer));

            OfferItemViewModels = offerItemViewModels;
        }

        /// <summary>
        /// Only required items are subscribed here. Their progress is mirrored onto the screen, and
        /// a validity change updates that item's entry and recomputes IsValid. Example: entries
        /// true and false give false; when the second turns true, IsValid becomes true.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var senderBaseModel = (BaseViewModel)sender;

            if (sender is not IRequiredItemOfferViewModel requiredModel)
                return;

            switch (e.PropertyName)
            {
                case nameof(BaseViewModel.IsProgressVisible):
                    IsProgressVisible = senderBaseModel.IsProgressVisible;
                    break;
                case nameof(IRequiredItemOfferViewModel.IsValid):
                    _itemsValidDictionary[requiredModel] = requiredModel.IsValid;
                    SetIsValid();
                    break;
            }
        }

        /// <summary>
        /// Tracks the exception and hides progress before showing the alert. The first button opens
        /// the discover deeplink; any other outcome, including a null result, closes this screen.
        /// </summary>
        private async Task HandlePromotionNotFound(PromotionNotFoundException exception)
        {
            AnalyticsService.TrackException(exception, AnalyticsViewName);

            IsProgressVisible = false;

            var alertArgs = new AlertWithImageArgs(
                string.Empty,
                Wording.PAGE_OFFER_NOT_FOUND_ALERT_TITLE,
                Wording.PAGE_OFFER_NOT_FOUND_ALERT_DESCRIPTION,
                false,
                Wording.PAGE_OFFER_NOT_FOUND_CHECK_OFFERS_BUTTON_TEXT,
                AlertImageType.OfferNotFound,
                string.Empty,
                null,
                null);

            var result = await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs, AlertResult>(alertArgs);

            if (result != null && result.IsFirstButtonClicked)
            {
                await _deeplinkService.Handle(DeeplinkHelper.PrepareDefaultSchemeDeeplinkUrl(DiscoverDeeplinkConst));
            }
            else
            {
                await ExecuteOrRememberFunction(Close);
            }
        }

        /// <summary>
        /// Same flow as the not-found alert, but this alert sets a second button text; choosing the
        /// first button closes this screen and then runs the derived navigation.
        /// </summary>
        private async Task HandlePromotionConsentNotFound(ConsentsNotGivenException exception)
        {
            AnalyticsService.TrackException(exception, AnalyticsViewName);

            IsProgressVisible = false;

            var alertArgs = new AlertWithImageArgs(
                string.Empty,
                Wording.PAGE_OFFER_CONSENT_NOT_FOUND_ALERT_TITLE,
                Wording.PAGE_OFFER_CONSENT_NOT_FOUND_ALERT_DESCRIPTION,
                true,
                Wording.PAGE_OFFER_CONSENT_NOT_FOUND_ALERT_FIRST_BUTTON_TEXT,
                AlertImageType.OfferNotFound,
                Wording.CLOSE,
                null,
                null);

            var result = await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs, AlertResult>(alertArgs);

            if (result != null && result.IsFirstButtonClicked)
            {
                await ExecuteOrRememberFunction(Close);
                await NavigateForPromotionConsentNotFound();
            }
            else
            {
                await ExecuteOrRememberFunction(Close);
            }
        }

        /// <summary>
        /// Derived screens decide where to go after the user accepts the missing-consent alert.
        /// </summary>
        protected abstract Task NavigateForPromotionConsentNotFound();

        /// <summary>
        /// Only the first button-type bottom item gets its action replaced; when there is none, no
        /// command is created.
        /// </summary>
        private void AssignCommandForFirstButton()
        {
            var actionButton = OfferBottomItems.OfType<IOfferButtonViewModel>().FirstOrDefault();

            if (actionButton is null)
                return;

            _firstButtonCommand = CreateFirstButtonCommand(actionButton);

            actionButton.ChangeButtonAction(_firstButtonCommand);
        }

        private IMvxCommand CreateFirstButtonCommand(IOfferButtonViewModel offerButtonViewModel)
        {
            // The command runs inside HandleFuncAndErrors, so errors from the contact-data check
            // or the button action are handled there.
            return new MvxAsyncCommand(() =>
                HandleFuncAndErrors(async () => await CheckForContactDataAndExecuteFirstButtonCommand(offerButtonViewModel)));
        }

        /// <summary>
        /// Contact data is checked before validity. When analytics collection is required, the
        /// alert can retry this same method after consent, which can repeat if the exception is
        /// raised again.
        /// </summary>
        private async Task CheckForContactDataAndExecuteFirstButtonCommand(IOfferButtonViewModel offerButtonViewModel)
        {
            try
            {
                if (await IsRequiredContactDataProvided())
                {
                    await TryExecuteFirstButtonCommand(offerButtonViewModel);
                }
            }
            catch (CollectAnalyticsDataRequiredException)
            {
                await HandleCollectAnalyticsDataRequiredException(() => CheckForContactDataAndExecuteFirstButtonCommand(offerButtonViewModel));
            }
        }

        /// <summary>
        /// The error banner is cleared first, so a successful action leaves no earlier message
        /// showing.
        /// </summary>
        private Task TryExecuteFirstButtonCommand(IOfferButtonViewModel offerButtonViewModel)
        {
            ErrorMessage = string.Empty;

            if (IsValid)
            {
                if (offerButtonViewModel is OfferAnalyticsButtonViewModel offerButton)
                {
                    return ExecuteAnalyticsButtonCommand(offerButton);
                }
                else
                {
                    var offerDeviceSelectionViewModel =
                        OfferItemViewModels
                            .OfType<OfferDeviceSelectionViewModel>()
                            .FirstOrDefault();

                    // Without a device item, or with devices hidden, the button's own command
                    // runs; with visible devices, the selected device's command runs instead.
                    if (offerDeviceSelectionViewModel is not {AreDevicesVisible: true})
                    {
                        return (offerButtonViewModel as OfferButtonViewModel)?.ActionAsyncCommand.ExecuteAsync();
                    }
                    else if (offerDeviceSelectionViewModel.SelectedDevice != null)
                    {
                        return offerDeviceSelectionViewModel.SelectedDevice.ActionCommand.ExecuteAsync();
                    }
                }
            }

            // Reached when the screen is invalid, or when devices are visible but none is
            // selected; in that second case every item may be valid, so this is null and the
            // message becomes null.
            var requiredModel = _requiredItemOfferViewModels.FirstOrDefault(model => !model.IsValid);

            // Merges every required item's analytics parameters into one dictionary; keys must be
            // distinct across items, since ToDictionary throws on a repeated key.
            Task ExecuteAnalyticsButtonCommand(OfferAnalyticsButtonViewModel offerButton)
            {
                var fieldValues = _requiredItemOfferViewModels
                    .Select(vm => vm.AnalyticsParameters)
                    .SelectMany(dict => dict)
                    .ToDictionary(pair => pair.Key, pair => pair.Value);

                return offerButton.ActionAsyncCommand.ExecuteAsync(fieldValues);
            }

            // Shows the first invalid item's InfoText as an info banner instead of running any
            // action.
            ErrorMessageIcon = AlertIcon.Info;
            ErrorMessage = requiredModel?.InfoText;

            return Task.CompletedTask;
        }

        private void SetIsValid()
        {
            // All returns true on an empty dictionary, so no tracked items means valid.
            IsValid = _itemsValidDictionary.Values.All(isValidValue => isValidValue);
        }

        private async Task ShowBanner(ShowBannerMessage message)
        {
            await ExecuteOrRememberFunction(() =>
            {
                // Clearing first means a banner with the same text as the current one still
                // changes ErrorMessage.
                ErrorMessage = string.Empty;

                ErrorMessageIcon = message.Icon;

                ErrorMessage = message.Text;

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Asks the user to allow statistics. Allowing sets CollectAnalyticsData to true and runs
        /// tryAgainFunc; declining or closing the alert closes this screen.
        /// </summary>
        private async Task HandleCollectAnalyticsDataRequiredException(Func<Task> tryAgainFunc)
        {
            var args = new AlertArgs(
                Wording.PAGE_DISCOVER_OFFER_STATISTICS_REQUIRED_ALERT_DESCRIPTION,
                icon: AlertIcon.Info,
                title: Wording.PAGE_DISCOVER_STATISTICS_REQUIRED_ALERT_TITLE,
                firstButtonText: Wording.PAGE_DISCOVER_STATISTICS_REQUIRED_ALERT_ALLOW_BUTTON_TEXT,
                secondButtonText: Wording.PAGE_DISCOVER_OFFER_STATISTICS_REQUIRED_ALERT_CANCEL_BUTTON_TEXT,
                isFirstButtonVisible: true,
                isSecondButtonVisible: true,
                firstButtonAction: null,
                isCloseButtonVisible: true,
                secondButtonAction: null);

            var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);

            await ExecuteOrRememberFunction(() =>
            {
                // The result is dereferenced without a null check, so the alert is expected to
                // always return a result.
                if (result!.IsFirstButtonClicked)
                {
                    AppSettings.CollectAnalyticsData = true;

                    return tryAgainFunc();
                }
                else
                {
                    return NavigationService.Close(this);
                }
            });
        }

        /// <summary>
        /// Returns true at once when the offer has no contact-details item, or when it requires
        /// neither phone nor email.
        /// </summary>
        private async Task<bool> IsRequiredContactDataProvided()
        {
            var requiredContactDetails =
                OfferItemViewModels
                    .OfType<OfferRequiredContactDetailsViewModel>()
                    .FirstOrDefault();

            if (requiredContactDetails == null ||
                (!requiredContactDetails.IsPhoneRequired && !requiredContactDetails.IsEmailRequired))
                return true;

            var customerContactData = await _contactDataService.GetFullContactData(this, DataStrategy.NewIfNotCached);

            var contactData = customerContactData?.ContactData;

            // Both email and phone must be present to skip the form, even when the offer requires
            // only one of them.
            if (contactData != null && !string.IsNullOrWhiteSpace(contactData.Email) &&
                !string.IsNullOrWhiteSpace(contactData.Phone))
                return true;

            // Example: phone is required, the stored email exists and the phone is empty. The form
            // asks only for the phone, and the saved data keeps the stored email because
            // result.Email is null.
            var result = await OpenDrawerWithForm(requiredContactDetails, contactData);

            // A cancelled or unsubmitted form returns false, so the button action does not run.
            if (result is not {AreContactDataSubmitted: true})
                return false;

            // Submitted values take precedence; a null submitted field keeps the stored value.
            var updatedContactData = new ContactDataItem()
            {
                Email = result.Email ?? contactData?.Email,
                Phone = result.Phone ?? contactData?.Phone,
            };

            await _contactDataService.ChangeContactData(this, updatedContactData);

            return true;
        }

        /// <summary>
        /// A field is required in the form only when the offer requires it and the current contact
        /// data lacks it; with null contact data, each required field is asked for.
        /// </summary>
        private async Task<FormDrawerResult?> OpenDrawerWithForm(
            OfferRequiredContactDetailsViewModel requiredContactDetails,
            Api.Online.Model.Addresses.Contact? contactData)
        {
            return await NavigationService
                .Navigate<FormDrawerViewModel, FormDrawerArgs, FormDrawerResult>(
                    new FormDrawerArgs
                    {
                        IsPhoneRequired =
                            requiredContactDetails.IsPhoneRequired && string.IsNullOrWhiteSpace(contactData?.Phone),
                        IsEmailRequired =
                            requiredContactDetails.IsEmailRequired && string.IsNullOrWhiteSpace(contactData?.Email)
                    });
        }
    }
}
