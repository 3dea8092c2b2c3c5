/*
 * Lets the user pick how a recharge is paid, then closes and returns the choice. The list starts
 * with Transfer only. Initialize then queries the prepaid status for the number and, when a piggy
 * balance exists, appends a Piggy method that is usable only if that balance covers the recharge.
 * Selection flows through the messenger: a method that becomes selected publishes a message, and
 * OnPaymentSelected clears the other methods and records the new one. SelectCommand closes with
 * the current choice, while CloseCommand closes with the method the screen was opened with.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Core.ViewModel.Recharges.Args;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargeChangePaymentMethodViewModel : BaseViewModel<RechargeChangePaymentMethodArgs, RechargePaymentMethodViewModel>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IPrepaidDetailsService _productDetailsService;

        private ObservableCollection<RechargePaymentMethodViewModel> _paymentMethods;
        private RechargePaymentMethodViewModel _initiallySelectedPaymentMethod;
        private RechargePaymentMethodViewModel _selectedPaymentMethod;
        /// <summary>
        /// Kept in a field because an MvvmCross subscription lives only as long as its token. The
        /// subscription is dropped in ViewDisappearing.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private string _msisdn;
        private decimal _rechargeValue;

        public ObservableCollection<RechargePaymentMethodViewModel> PaymentMethods
        {
            get => _paymentMethods;
            set => SetProperty(ref _paymentMethods, value);
        }

        public RechargePaymentMethodViewModel SelectedPaymentMethod
        {
            get => _selectedPaymentMethod;
            set => SetProperty(ref _selectedPaymentMethod, value);
        }

        public IMvxAsyncCommand SelectCommand { get; set; }
        public IMvxAsyncCommand CloseCommand { get; set; }
        public override string AnalyticsViewName => "RechargeChangePaymentMethodView";

        public RechargeChangePaymentMethodViewModel(IMvxMessenger messenger, IPrepaidDetailsService productDetailsService)
        {
            _messenger = messenger;
            _productDetailsService = productDetailsService;
            
            Title = Wording.PAGE_RECHARGES_METHOD_CHANGE_TITLE;
            // Transfer is always offered, and Initialize may append Piggy later.
            PaymentMethods = new ObservableCollection<RechargePaymentMethodViewModel>
            {
                CreatePaymentMethod(RechargePaymentMethodType.Transfer)
            };
            
            // Subscribed once, in the constructor. After ViewDisappearing unsubscribes, this
            // instance no longer tracks selections.
            _token = messenger.Subscribe<PaymentMethodSelectedMessage>(OnPaymentSelected);
            
            InitialiseCommands();
        }

        public override async Task Initialize()
        {
            // Passed to the error handler as the second button action. It closes this screen,
            // deferred through ExecuteOrRememberFunction.
            async Task OnNotFoundException()
            {
                await ExecuteOrRememberFunction(async () => await NavigationService.Close(this));
            }
        
            await HandleFuncAndErrors(GetAndAssignPiggyValue, () => IsProgressVisible = false, secondButtonAction: OnNotFoundException);
        }

        private async Task GetAndAssignPiggyValue()
        {
            IsProgressVisible = true;
            string piggyValue = null;
            bool areFundsAvailable = false;

            PrepaidAccountState prepaidAccountState;
            // A number the backend does not know leaves the list with Transfer only, and no error
            // is shown.
            try
            {
                prepaidAccountState = await _productDetailsService.GetPrepaidStatus(_msisdn, DataStrategy.NewIfNotCached, this);
            }
            catch (MsisdnNotFoundException)
            {
                return;
            }

            // Without a piggy balance, piggyValue stays null and no Piggy method is added.
            if (prepaidAccountState.Piggy != null)
            {
                var model = _productDetailsService.CreatePrepaidProductDetail(prepaidAccountState.Piggy, PrepaidBalanceType.Piggy);
                var piggyBalance = prepaidAccountState.Piggy.Value.Amount.GetPrettyMoney();
                
                // Piggy is usable only when the product detail's button is active and the balance
                // covers the amount. For example, a recharge of 20 against a balance of 15 gives
                // false, so Piggy is listed but cannot be selected.
                areFundsAvailable = model.IsButtonActive && _rechargeValue <= piggyBalance;
                // The main value and its suffix are joined by a space. This text later goes to
                // analytics when a piggy payment is made.
                piggyValue = model.ContentMainValue + " " + model.ContentValue;
            }

            if (piggyValue == null)
            {
                return;
            }

            var piggyPaymentMethod = CreatePaymentMethod(RechargePaymentMethodType.Piggy);
            
            piggyPaymentMethod.IsActive = true;
            piggyPaymentMethod.AreFundsAvailable = areFundsAvailable;
            piggyPaymentMethod.Description = piggyValue;
            
            PaymentMethods.Add(piggyPaymentMethod);
            // Restores a Piggy choice that Prepare could not match, but only when nothing is
            // selected yet. Setting IsSelected publishes a selection message, which
            // OnPaymentSelected handles.
            if (SelectedPaymentMethod == null && _initiallySelectedPaymentMethod?.RechargePaymentMethodType == RechargePaymentMethodType.Piggy)
            {
                SelectedPaymentMethod = piggyPaymentMethod;
                piggyPaymentMethod.IsSelected = true;
            }
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            _messenger.Unsubscribe<PaymentMethodSelectedMessage>(_token);
        }

        private void OnPaymentSelected(PaymentMethodSelectedMessage message)
        {
            // A sender that is not a payment method leaves selectedPaymentMethod null. That clears
            // every selection and sets SelectedPaymentMethod to null.
            var selectedPaymentMethod = message.Sender as RechargePaymentMethodViewModel;
            // Messages from a method that is not currently selected are ignored.
            if (selectedPaymentMethod != null && !selectedPaymentMethod.IsSelected)
                return;

            foreach (var paymentMethod in PaymentMethods)
            {
                // Setting IsSelected to false does not publish, so this loop does not re-enter the
                // handler. Methods that cannot be used for payment ignore the assignment.
                if (paymentMethod != selectedPaymentMethod)
                    paymentMethod.IsSelected = false;
            }

            SelectedPaymentMethod = selectedPaymentMethod;
        }

        /// <summary>
        /// Built through IoC so each method receives the messenger and publishes on it. A new
        /// instance starts active with funds available.
        /// </summary>
        private static RechargePaymentMethodViewModel CreatePaymentMethod(RechargePaymentMethodType paymentMethodType)
        {
            var paymentMethod = Mvx.IoCProvider.IoCConstruct<RechargePaymentMethodViewModel>();
            paymentMethod.RechargePaymentMethodType = paymentMethodType;
            
            return paymentMethod;
        }

        private void InitialiseCommands()
        {
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                // Closes with whatever is selected now. If that is null, the calling screen keeps
                // its current method.
                await NavigationService.Close(this, SelectedPaymentMethod);
            });
            
            CloseCommand = new MvxAsyncCommand(async () =>
            {
                // Discards any change by closing with the method the screen was opened with.
                await NavigationService.Close(this, _initiallySelectedPaymentMethod);
            });
        }

        public override void Prepare(RechargeChangePaymentMethodArgs parameter)
        {
            _msisdn = parameter.Msisdn;
            _initiallySelectedPaymentMethod = parameter.SelectedMethod;
            _rechargeValue = parameter.RechargeValue;
            // Only Transfer exists when Prepare runs, because Piggy is added later in Initialize.
            // A passed-in Piggy method finds no match here and is selected once Piggy is added.
            SelectedPaymentMethod = PaymentMethods.FirstOrDefault(p => p.RechargePaymentMethodType == parameter.SelectedMethod.RechargePaymentMethodType);
            // Marking it selected publishes a message, and the constructor's subscription is
            // already active to receive it.
            if (SelectedPaymentMethod != null)
                SelectedPaymentMethod.IsSelected = true;
        }
    }
}
