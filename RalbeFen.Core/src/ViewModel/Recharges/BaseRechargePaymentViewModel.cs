/*
 * Shared logic for the recharge payment screens. Prepare fills the amount, bonus, email and number
 * from the navigation args and defaults the method to Transfer. The user can edit the number and
 * email, swap the method through a picker screen that returns the chosen one, and pay once both
 * fields validate. Paying branches on the method: Piggy calls the recharge service and then shows
 * a success alert, while Transfer unwinds to the root and opens the service's link in an in-app
 * web view. Subclasses supply only PopToRoot, which decides which navigation stack is unwound.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.ViewModel.Recharges.Args;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using AlertIcon = RalbeFen.Core.Enums.AlertIcon;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public abstract class BaseRechargePaymentViewModel : BaseViewModel<RechargePaymentViewArgs>
    {
        private readonly IRechargeService _rechargeService;

        private RechargePaymentMethodViewModel _selectedPaymentMethod;
        private decimal _value;
        private string _bonusText;
        private string _phoneNumber;
        private string _email;  
        private bool _isEmailEditable;
        private bool _isNumberEditable;
        private string _numberValidationMessage;
        private string _emailValidationMessage;
        /// <summary>
        /// Kept private, so subclasses can reach only the email interaction, which is protected so
        /// the quick variant can raise it when the view appears.
        /// </summary>
        private readonly MvxInteraction<bool> _changeNumberKeyboardInteraction = new MvxInteraction<bool>();
        protected readonly MvxInteraction<bool> _changeEmailKeyboardInteraction = new MvxInteraction<bool>();
        
        /// <summary>
        /// Each subclass unwinds its own navigation stack. This is called when an online transfer
        /// starts and from the success alert's OK button.
        /// </summary>
        protected abstract Task PopToRoot();

        /// <summary>
        /// Spaces are stripped, so "12 34 56" becomes "123456". This form goes to the piggy
        /// transfer and the change-method screen, while the web link is built from PhoneNumber as
        /// typed.
        /// </summary>
        private string Msisdn => PhoneNumber.Replace(" ", string.Empty);

        public RechargePaymentMethodViewModel SelectedPaymentMethod
        {
            get => _selectedPaymentMethod;
            set => SetProperty(ref _selectedPaymentMethod, value);
        }

        public decimal Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public string BonusText
        {
            get => _bonusText;
            set => SetProperty(ref _bonusText, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                // The stale error is cleared before the new value is stored. The pay command is
                // then re-checked because its CanExecute reads this value.
                NumberValidationMessage = string.Empty;
                SetProperty(ref _phoneNumber, value);
                PaymentCommand.RaiseCanExecuteChanged();
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                // Same order as PhoneNumber: clear the old error, store the value, then re-check
                // whether paying is allowed.
                EmailValidationMessage = string.Empty;
                SetProperty(ref _email, value);
                PaymentCommand.RaiseCanExecuteChanged();
            }
        }
        
        public bool IsEmailEditable
        {
            get => _isEmailEditable;
            set  => SetProperty(ref _isEmailEditable, value);
        }

        public bool IsNumberEditable
        {
            get => _isNumberEditable;
            set => SetProperty(ref _isNumberEditable, value);
        }

        public string EmailValidationMessage
        {
            get => _emailValidationMessage;
            set => SetProperty(ref _emailValidationMessage, value);
        }

        public string NumberValidationMessage
        {
            get => _numberValidationMessage;
            set => SetProperty(ref _numberValidationMessage, value);
        }

        public IMvxInteraction<bool> ChangeNumberKeyboardInteraction => _changeNumberKeyboardInteraction;
        public IMvxInteraction<bool> ChangeEmailKeyboardInteraction => _changeEmailKeyboardInteraction;

        public IMvxAsyncCommand ChangePaymentMethodCommand { get; private set; }
        public IMvxCommand SaveNumberCommand { get; private set; }
        public IMvxCommand SaveEmailCommand { get; private set; }
        public IMvxAsyncCommand PaymentCommand { get; private set; }


        protected BaseRechargePaymentViewModel(IRechargeService rechargeService)
        {
            _rechargeService = rechargeService;
            Title = Resources.Wording.PAGE_RECHARGES_TITLE;
            
            // Commands must exist before Prepare runs, because the PhoneNumber and Email setters
            // call PaymentCommand.RaiseCanExecuteChanged.
            InitializeCommands();
        }

        public override void Prepare(RechargePaymentViewArgs args)
        {
            // Every preparation starts on Transfer. A fresh instance is built through IoC so its
            // constructor receives the messenger.
            SelectedPaymentMethod = Mvx.IoCProvider.IoCConstruct<RechargePaymentMethodViewModel>();
            SelectedPaymentMethod.RechargePaymentMethodType = RechargePaymentMethodType.Transfer;
            
            BonusText = args.Bonus;
            Value = args.Value;
            Email = args.Email;
            PhoneNumber = args.Number;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Re-checks email and number validity each time the screen appears.
            PaymentCommand.RaiseCanExecuteChanged();
        }

        private void InitializeCommands()
        {
            // Opens the method picker and waits for its result. The picker closes with either the
            // new choice or the method it was opened with.
            ChangePaymentMethodCommand = new MvxAsyncCommand(async () =>
            {
                RechargeChangePaymentMethodArgs args = new RechargeChangePaymentMethodArgs
                {
                    Msisdn = Msisdn,
                    RechargeValue = Value,
                    SelectedMethod = SelectedPaymentMethod
                };

                var selectedPaymentMethod =
                    await NavigationService.Navigate<RechargeChangePaymentMethodViewModel,
                        RechargeChangePaymentMethodArgs, RechargePaymentMethodViewModel>(args);

                // A null result keeps the current method instead of clearing it.
                SelectedPaymentMethod = selectedPaymentMethod ?? SelectedPaymentMethod;
            });

            SaveNumberCommand = new MvxCommand(() =>
            {
                // With no number, edit mode cannot be toggled at all.
                if (string.IsNullOrEmpty(PhoneNumber))
                    return;

                // Toggles between edit and read-only, then hands the new state to the view through
                // the interaction.
                IsNumberEditable = !IsNumberEditable;
                _changeNumberKeyboardInteraction.Raise(IsNumberEditable);
            });

            SaveEmailCommand = new MvxCommand(() =>
            {
                // An invalid email shows the validation error and leaves edit mode unchanged, so
                // the field stays as it was.
                if (!StringHelpers.IsValidEmail(Email))
                {
                    EmailValidationMessage = Resources.Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR;
                    return;
                }

                IsEmailEditable = !IsEmailEditable;
                _changeEmailKeyboardInteraction.Raise(IsEmailEditable);
            });

            PaymentCommand = new MvxAsyncCommand(async () =>
            {
                // The second delegate turns the progress indicator off through
                // HandleFuncAndErrors, while PaymentExecute turns it on.
                await HandleFuncAndErrors(PaymentExecute, () => IsProgressVisible = false);
            }, PaymentCanExecute);
        }

        private bool PaymentCanExecute()
        {
            // Both checks must pass, so the command stays disabled while either value is invalid.
            return StringHelpers.IsValidEmail(Email) && StringHelpers.IsValidMobile(PhoneNumber);
        }

        private async Task PaymentExecute()
        {
            IsProgressVisible = true;

            // Types other than Transfer and Piggy match no case and do nothing.
            switch (SelectedPaymentMethod.RechargePaymentMethodType)
            {
                case RechargePaymentMethodType.Transfer:
                    await MakeOnlineTransfer();
                    break;
                case RechargePaymentMethodType.Piggy:
                    await TransferWithPiggy(SelectedPaymentMethod.Description);
                    break;
            }
        }

        private async Task TransferWithPiggy(string description)
        {
            // Invariant culture keeps the amount format fixed, so 12.5 is sent as "12.5" and never
            // as "12,5". The piggy entry carries the method's Description, the balance text built
            // by the picker.
            AnalyticsService.TrackButtonClick("makePiggyTransfer", AnalyticsViewName,
                new Dictionary<string, string>
                {
                    { "topUpAmount", Value.ToString(CultureInfo.InvariantCulture) },
                    { "valuePiggy", description }
                });

            // The success alert is shown only after the transfer call returns. If the call throws,
            // the exception leaves this method before the alert is shown.
            await _rechargeService.TransferPiggy(Msisdn, Value, PiggyTarget.MainAccount, this);
            await ShowSuccessAlert();
        }

        private async Task ShowSuccessAlert()
        {
            var args = new AlertArgs(
                alertMessage: Resources.Wording.PAGE_RECHARGES_SUCCESS_MESSAGE,
                icon: AlertIcon.Success,
                title: Resources.Wording.PAGE_RECHARGES_SUCCESS_TITLE,
                firstButtonText: Resources.Wording.OK,
                firstButtonAction: async () =>
                {
                    // The OK button unwinds to the root, run through ExecuteOrRememberFunction
                    // rather than called directly.
                    await ExecuteOrRememberFunction(async () => await PopToRoot());
                });

            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }

        private async Task MakeOnlineTransfer()
        {
            // Progress is hidden and the stack unwound before the web view opens, so the web page
            // is pushed on top of the root rather than on this screen.
            IsProgressVisible = false;
            await PopToRoot();

            AnalyticsService.TrackButtonClick("makeOnlineTransfer", AnalyticsViewName,
                new Dictionary<string, string>
                {
                    { "topUpAmount", Value.ToString(CultureInfo.InvariantCulture) }
                });

            // The link is built from the raw PhoneNumber, spaces included, unlike the piggy path,
            // which uses Msisdn.
            var webUrl = _rechargeService.GetRechargeServiceLink(PhoneNumber, Email, Value);

            // In the demo server scenario the link is built but never opened, and
            // HandleDemoException is called instead.
            if (AppSettings.ApiServerScenario == ApiServerScenario.DEMO)
            {
                await HandleDemoException(null);
                return;
            }
            
            await NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(
                new WebViewArgs(Resources.Wording.PAGE_RECHARGES_TITLE, webUrl, false, Enums.WebViewUrlParametersType.Default));
        }
    }
}
