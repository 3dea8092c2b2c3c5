/*
 * Shows and changes how invoices reach the user: in the app only (the online e-invoice media) or
 * also by email. Initialize fetches the current presentation media from the service. If
 * AppSettings still holds a pending change (NewInvoiceSettingsMediaType not Unknown), the page
 * checks whether the service now reports that change, and clears the pending values when it does;
 * otherwise it fills the page from the fetched media. The commands send changes through
 * ChangePresentationMode, most of them store the request as pending in AppSettings, and then they
 * open a success alert. Pending state lives in AppSettings, so it is still there on later visits.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Commands;
using System;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class PaymentInvoiceSettingsViewModel : BasePageViewModel
    {
        /// <summary>
        /// Marker that GetContactMediaEmail can return instead of an address. Both readers of the
        /// contact email treat it as no email delivery and leave Email untouched.
        /// </summary>
        const string EINVOICE_ONLY_IN_APP_VALUE = "$$$PORTAL$$$";

        public bool IsInvoiceActive
        {
            get => _isInvoiceActive;
            private set => SetProperty(ref _isInvoiceActive, value);
        }

        /// <summary>
        /// The setter acts only when the value changes. Switching on while no address came from the
        /// service fills Email with the active user's address. Switching off while the service
        /// reports an email media, or while a pending change is not an online one, starts
        /// ChangeToEInvoiceOnlyInMO without awaiting it. The wording methods below assign this
        /// property too, so their assignments pass through the same checks.
        /// </summary>
        public bool AgreeToReceiveOnEmail
        {
            get => _agreeToReceiveOnEmail;
            private set
            {
                if (SetProperty(ref _agreeToReceiveOnEmail, value))
                {
                    if (value && string.IsNullOrEmpty(_emailFromService))
                    {
                        Email = _userRepository.ActiveUser.Email;
                    }
                    else if (!value && (IsEmailEInvoicePresentationMedia(_presentationMediaTypeFromService) || (IsChangeInProgress && !IsOnlineEInvoicePresentationMedia(AppSettings.NewInvoiceSettingsMediaType))))
                    {
                        ChangeToEInvoiceOnlyInMO();
                    }
                }
            }
        }

        /// <summary>
        /// The email field can be edited only while no change is pending.
        /// </summary>
        public bool IsEmailInputActive => !IsChangeInProgress;

        /// <summary>
        /// A pending change is any stored media type other than Unknown. Because the value is kept
        /// in AppSettings, leaving and reopening the page does not clear it.
        /// </summary>
        public bool IsChangeInProgress => AppSettings.NewInvoiceSettingsMediaType != PresentationMedia.Unknown;

        public string EmailInformationText
        {
            get => _emailInformationText;
            private set => SetProperty(ref _emailInformationText, value);
        }

        public string ChangeInProgressText
        {
            get => _changeInProgressText; 
            private set => SetProperty(ref _changeInProgressText, value);
        }

        public string Email
        {
            get => _email;
            set
            {
                if (SetProperty(ref _email, value))
                {
                    // CanSaveInvoiceEmail reads Email, so every real edit re-evaluates whether
                    // Save is enabled.
                    SaveInvoiceEmailCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public IMvxAsyncCommand TurnEInvoiceOnCommand { get; private set; }

        public IMvxAsyncCommand SaveInvoiceEmailCommand { get; private set; }

        public BaseViewModel ParentViewModel { get; set; }

        public override string AnalyticsViewName => "PaymentInvoiceSettingsView";

        private readonly IPaymentInvoiceSettingService _service;
        private readonly IUserRepository _userRepository;
        private bool _isInvoiceActive;
        private bool _agreeToReceiveOnEmail;
        private string _changeInProgressText;
        private string _email;
        private string _emailInformationText;

        /// <summary>
        /// Address last read from the service. CanSaveInvoiceEmail compares Email against it, so
        /// saving an unchanged address stays disabled.
        /// </summary>
        private string _emailFromService = string.Empty;
        /// <summary>
        /// Media last fetched from the service. It stays Unknown until DownloadEInvoiceData runs
        /// and is read by the AgreeToReceiveOnEmail setter.
        /// </summary>
        private PresentationMedia _presentationMediaTypeFromService = PresentationMedia.Unknown;

        public PaymentInvoiceSettingsViewModel(IPaymentInvoiceSettingService service, IUserRepository userRepository)
        {
            _service = service;
            _userRepository = userRepository;
            Title = Wording.PAGE_PAYMENT_INVOICE_SETIINGS_TITLE;

            InitializeCommands();
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(DownloadEInvoiceData, () => IsProgressVisible = false);
        }

        /// <summary>
        /// CanSaveInvoiceEmail depends on values stored in AppSettings, which these commands
        /// change. The command states are therefore refreshed each time the view appears.
        /// </summary>
        public override void ViewAppearing()
        {
            TurnEInvoiceOnCommand.RaiseCanExecuteChanged();
            SaveInvoiceEmailCommand.RaiseCanExecuteChanged();
            base.ViewAppearing();
        }

        private async Task DownloadEInvoiceData()
        {
            IsProgressVisible = true;

            var presentationMediaType = await _service.GetPresentationMediaType(this);
            _presentationMediaTypeFromService = presentationMediaType;
            // With a pending change the fetched media is first compared with the stored request.
            // Without one, the fetched media is shown directly.
            if (IsChangeInProgress)
            {
                await CheckIfChangeStillInProgress(presentationMediaType);
            }
            else
            {
                await SetEInvoiceWordingsAndValues(presentationMediaType);
            }
            SaveInvoiceEmailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Decides whether a stored request has reached the service. For example, pending
        /// EmailInvoice with fetched EmailInvoice1 is the same family, so the pending values are
        /// cleared and the page is filled from the fetched media. If the fetched media is an email
        /// media but does not match the pending one, the contact email is checked: the marker means
        /// delivery is already in-app only, so the change counts as done. Any other result keeps
        /// showing the pending state.
        /// </summary>
        private async Task CheckIfChangeStillInProgress(PresentationMedia mediaType)
        {                       
            if (IsTheSamePresentationMedia(AppSettings.NewInvoiceSettingsMediaType, mediaType))
            {
                DeleteChangeInProgressWordingsAndValues(mediaType);
                await SetEInvoiceWordingsAndValues(mediaType);
            }
            else if (IsEmailEInvoicePresentationMedia(mediaType))
            {
                await CheckIfThereIsAnotherFormOfApiResponse(mediaType);
            }
            else
            {
                SetChangeInProgressWordingsAndValues();
            }
        }

        private async Task CheckIfThereIsAnotherFormOfApiResponse(PresentationMedia mediaType)
        {
            var emailChangeValue = await _service.GetContactMediaEmail(this);
            if (emailChangeValue == EINVOICE_ONLY_IN_APP_VALUE)
            {
                DeleteChangeInProgressWordingsAndValues(mediaType);
                await SetEInvoiceWordingsAndValues(mediaType);
            }
            else
            {
                SetChangeInProgressWordingsAndValues();
            }
        }

        private void DeleteChangeInProgressWordingsAndValues(PresentationMedia mediaType)
        {
            if (IsEmailEInvoicePresentationMedia(mediaType))
            {
                // Copies the pending address as the confirmed one before the pending values are
                // cleared.
                AppSettings.InvoiceSettingsEmail = AppSettings.NewInvoiceSettingsEmail;
            }
            // Resetting the media to Unknown ends the pending state. Both computed properties have
            // no setter, so their change notices are raised here by hand.
            AppSettings.NewInvoiceSettingsEmail = string.Empty;
            AppSettings.NewInvoiceSettingsMediaType = PresentationMedia.Unknown;
            RaisePropertyChanged(nameof(IsChangeInProgress));
            RaisePropertyChanged(nameof(IsEmailInputActive));
        }

        /// <summary>
        /// Shows the stored request instead of the service's value. A pending online request turns
        /// the email switch off and clears Email. A pending email request turns it on, and the next
        /// line then overwrites any address the setter filled in. Any other stored media is
        /// discarded by resetting the pending values, and the visible texts are left unchanged.
        /// </summary>
        private void SetChangeInProgressWordingsAndValues()
        {
            switch (AppSettings.NewInvoiceSettingsMediaType)
            {
                case PresentationMedia.OnlineEInvoice:
                case PresentationMedia.OnlineEInvoice1:
                    AgreeToReceiveOnEmail = false;
                    Email = string.Empty;
                    ChangeInProgressText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_IN_MO_CHANGED;
                    EmailInformationText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL;
                    IsInvoiceActive = true;
                    break;
                case PresentationMedia.EmailInvoice:
                case PresentationMedia.EmailInvoice1:
                    AgreeToReceiveOnEmail = true;
                    Email = AppSettings.NewInvoiceSettingsEmail;
                    ChangeInProgressText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_CHANGED;
                    EmailInformationText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_DESCRIPTION;
                    IsInvoiceActive = true;
                    break;
                default:
                    AppSettings.NewInvoiceSettingsEmail = string.Empty;
                    AppSettings.NewInvoiceSettingsMediaType = PresentationMedia.Unknown;
                    break;
            }
        }

        /// <summary>
        /// Online media switch email off and mark invoicing active. Email media need a second call
        /// for the contact address. The marker switches email off; otherwise the address goes into
        /// both Email and _emailFromService, so Save stays disabled until the user edits it. Email
        /// is assigned before the switch, so the setter sees a non-empty _emailFromService and does
        /// not replace the address, unless the service returned an empty string. Any other media
        /// mark invoicing inactive.
        /// </summary>
        private async Task SetEInvoiceWordingsAndValues(PresentationMedia mediaType)
        {
            switch (mediaType)
            {
                case PresentationMedia.OnlineEInvoice:
                case PresentationMedia.OnlineEInvoice1:
                    EmailInformationText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL;
                    AgreeToReceiveOnEmail = false;
                    IsInvoiceActive = true;
                    break;
                case PresentationMedia.EmailInvoice:
                case PresentationMedia.EmailInvoice1:
                    var emailFromService = await _service.GetContactMediaEmail(this);
                    if (emailFromService == EINVOICE_ONLY_IN_APP_VALUE)
                    {
                        EmailInformationText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL;
                        AgreeToReceiveOnEmail = false;
                    }
                    else
                    {
                        Email = _emailFromService = emailFromService;
                        EmailInformationText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_DESCRIPTION;
                        AgreeToReceiveOnEmail = true;
                    }
                    IsInvoiceActive = true;
                    break;
                default:
                    AgreeToReceiveOnEmail = false;
                    IsInvoiceActive = false;
                    break;
            }
        }

        private void InitializeCommands()
        {
            TurnEInvoiceOnCommand = new MvxAsyncCommand(TurnEInvoiceOn);
            // Only Save has a CanExecute guard; turning e-invoice on is always allowed.
            SaveInvoiceEmailCommand = new MvxAsyncCommand(SaveInvoiceEmail, CanSaveInvoiceEmail);
        }

        /// <summary>
        /// Requests the online e-invoice media with an empty address, then shows the success alert.
        /// Unlike the other two commands, it stores no pending state in AppSettings.
        /// </summary>
        private async Task TurnEInvoiceOn()
        {
            await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;

                    AnalyticsService.TrackButtonClick("turnOnEInvoice", AnalyticsViewName);
                    await _service.ChangePresentationMode(PresentationMedia.OnlineEInvoice, string.Empty, this);

                    await GoToOkPage(Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_TITLE, Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_MESSAGE);
                },
                () => IsProgressVisible = false);
        }

        private async Task SaveInvoiceEmail()
        {
            // The click is tracked before the wrapped request, so it is recorded even when the
            // request fails.
            AnalyticsService.TrackButtonClick("save", AnalyticsViewName);

            await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;

                    await _service.ChangePresentationMode(PresentationMedia.EmailInvoice, Email, this);

                    // These lines run only after ChangePresentationMode returns without throwing.
                    // The address is stored as both confirmed and pending, with pending media
                    // EmailInvoice. IsChangeInProgress therefore becomes true and the email field
                    // locks until a later load finds the change.
                    AppSettings.InvoiceSettingsEmail = Email;
                    AppSettings.NewInvoiceSettingsEmail = Email;
                    AppSettings.NewInvoiceSettingsMediaType = PresentationMedia.EmailInvoice;

                    await GoToOkPage(Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_EMAIL_TITLE, Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_EMAIL_MESSAGE);

                    ChangeInProgressText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_CHANGED;
                    // IsEmailInputActive is computed from AppSettings, so its change notice has to
                    // be raised by hand.
                    await RaisePropertyChanged(nameof(IsEmailInputActive));
                },
                () => IsProgressVisible = false);
        }

        /// <summary>
        /// Requests the online media with a null address and records only the pending media type;
        /// any stored pending address stays as it was. It reuses the email success title with the
        /// in-app message.
        /// </summary>
        private async Task ChangeToEInvoiceOnlyInMO()
        {
            AnalyticsService.TrackInfo("eInvoiceOnlyInMO");

            await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;

                    await _service.ChangePresentationMode(PresentationMedia.OnlineEInvoice, null, this);

                    AppSettings.NewInvoiceSettingsMediaType = PresentationMedia.OnlineEInvoice;

                    await GoToOkPage(Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_EMAIL_TITLE, Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_MO_MESSAGE);

                    ChangeInProgressText = Wording.PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_IN_MO_CHANGED;
                    await RaisePropertyChanged(nameof(IsEmailInputActive));
                },
                () => IsProgressVisible = false);
        }

        /// <summary>
        /// Opens AlertViewModel with a success icon, the given title and message, and a single OK
        /// label, since the second button text is empty.
        /// </summary>
        private Task GoToOkPage(string title, string message)
        {
            return NavigationService.Navigate<AlertViewModel, AlertArgs>(
                new AlertArgs(
                    message,
                    AlertIcon.Success,
                    title,
                    Wording.OK, string.Empty,
                    true));
        }

        private bool CanSaveInvoiceEmail()
        {
            // Save is enabled only when no change is pending, the address differs from the one the
            // service returned, and IsValidEmail accepts it. For example, a loaded address the
            // user has not edited matches _emailFromService, so Save stays disabled.
            return !IsChangeInProgress && Email != _emailFromService && Email.IsValidEmail();
        }

        /// <summary>
        /// The two online values form one family and the two email values another, and any other
        /// value must match exactly. For example, (OnlineEInvoice1, OnlineEInvoice) gives true and
        /// (EmailInvoice, OnlineEInvoice) gives false.
        /// </summary>
        private static bool IsTheSamePresentationMedia(PresentationMedia presentationMedia1, PresentationMedia presentationMedia2)
        {
            switch (presentationMedia1)
            {
                case PresentationMedia.OnlineEInvoice:
                case PresentationMedia.OnlineEInvoice1:
                    return IsOnlineEInvoicePresentationMedia(presentationMedia2);
                case PresentationMedia.EmailInvoice:
                case PresentationMedia.EmailInvoice1:
                    return IsEmailEInvoicePresentationMedia(presentationMedia2);
                default:
                    return presentationMedia1 == presentationMedia2;
            }
        }

        private static bool IsOnlineEInvoicePresentationMedia(PresentationMedia presentationMedia)
        {
            return presentationMedia == PresentationMedia.OnlineEInvoice || presentationMedia == PresentationMedia.OnlineEInvoice1;
        }

        private static bool IsEmailEInvoicePresentationMedia(PresentationMedia presentationMedia)
        {
            return presentationMedia == PresentationMedia.EmailInvoice || presentationMedia == PresentationMedia.EmailInvoice1;
        }
    }
}
