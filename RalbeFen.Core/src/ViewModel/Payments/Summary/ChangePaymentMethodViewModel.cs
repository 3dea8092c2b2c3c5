/*
 * Lets the user pick one payment method and a confirmation email, then returns the choice to the
 * caller. Prepare stores the incoming list and the preselected method. Initialize loads the saved
 * email and builds the list, with an email row and a header placed before the methods. Rows report
 * changes through PaymentMethodSelectedMessage on the messenger; the handler keeps at most one
 * method selected, copies email edits into Email, and re-evaluates whether Next is allowed after
 * each change. Next saves the email and closes with the selection, while Close returns the method
 * that was selected on entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public class ChangePaymentMethodViewModel : BaseViewModel<List<PaymentMethodViewModel>, PaymentMethodViewModel>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IPaymentConfirmationEmailService _confirmationEmailService;
        /// <summary>
        /// Keeps the subscription alive until ViewDestroy releases it when the view is finishing.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private string _email;
        private MvxObservableCollection<ISettingsItem> _paymentMethods;
        private PaymentMethodViewModel _selectedPaymentMethod;
        /// <summary>
        /// Returned by CloseCommand so that cancelling hands back what was selected on entry; holds
        /// a None-type placeholder when nothing was selected.
        /// </summary>
        private PaymentMethodViewModel _initiallySelectedPaymentMethod;
        private List<PaymentMethodViewModel> _availablePaymentMethods;

        private string Email
        {
            get => _email;
            set
            {
                // A null or empty value is not stored, so _email keeps its last value. For
                // example, clearing the field after typing a valid address leaves that address in
                // place, and Next is only re-queried.
                if (string.IsNullOrEmpty(value))
                {
                    NextCommand.RaiseCanExecuteChanged();
                    return;
                }
                
                // SetProperty returns false when the value is unchanged, so no extra re-query is
                // raised.
                if (!SetProperty(ref _email, value))
                    return;

                NextCommand.RaiseCanExecuteChanged();
            }
        }

        public MvxObservableCollection<ISettingsItem> PaymentMethods
        {
            get => _paymentMethods;
            private set => SetProperty(ref _paymentMethods, value);
        }

        public PaymentMethodViewModel SelectedPaymentMethod
        {
            get => _selectedPaymentMethod;
            private set
            {
                if (SetProperty(ref _selectedPaymentMethod, value))
                    NextCommand.RaiseCanExecuteChanged();
            }
        }

        public IMvxAsyncCommand NextCommand { get; private set; }
        
        public IMvxAsyncCommand CloseCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "ChangePaymentMethodView";


        public ChangePaymentMethodViewModel(IMvxMessenger messenger, IPaymentConfirmationEmailService confirmationEmailService)
        {
            _messenger = messenger;
            _confirmationEmailService = confirmationEmailService;
            // Because the subscription is made in the constructor, row messages are handled even
            // before Initialize builds PaymentMethods.
            _token = messenger.Subscribe<PaymentMethodSelectedMessage>(OnPaymentMethodChanged);
            InitializeCommands();
            Title = Wording.PAGE_PAYMENTS_TITLE;
        }

        public override void Prepare(List<PaymentMethodViewModel> availablePaymentMethods)
        {
            SelectedPaymentMethod = availablePaymentMethods.FirstOrDefault(p => p.IsSelected);
            _initiallySelectedPaymentMethod = SelectedPaymentMethod ?? new PaymentMethodViewModel(_messenger) { PaymentMethod = new PaymentMethod { Type = PaymentMethodType.None} };
            _availablePaymentMethods = availablePaymentMethods;
        }

        public override async Task Initialize()
        {
            // The email must be loaded first because SetUpPaymentList passes its current value to
            // the email row.
            await InitializeEmail();
            SetUpPaymentList(_availablePaymentMethods);
            NextCommand.RaiseCanExecuteChanged();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<PaymentMethodSelectedMessage>(viewFinishing, _token);
            ViewDisappearing();
        }

        private void SetUpPaymentList(IEnumerable<PaymentMethodViewModel> availablePaymentMethods)
        {
            // The email row and the header come first; the selection handler treats only the
            // PaymentMethodViewModel entries as methods.
            List<ISettingsItem> settingsItems = new List<ISettingsItem>
            {
                new SettingsEmailItem(_messenger, Email),
                new SettingsDescriptionItem(Wording.PAGE_RECHARCHES_CHANGE_PAYMENT_METHOD_HEADER)
            };
            settingsItems.AddRange(availablePaymentMethods);
            PaymentMethods = new MvxObservableCollection<ISettingsItem>(settingsItems);
        }

        private void InitializeCommands()
        {
            NextCommand = new MvxAsyncCommand(async () =>
            {
                // The email is saved before closing, so the confirmed address is persisted even
                // though only the method is returned.
                await _confirmationEmailService.SaveAndEncryptConfirmationEmail(Email);
                await NavigationService.Close(this, SelectedPaymentMethod);
            }, CanExecuteNextCommand);
            
            CloseCommand = new MvxAsyncCommand(async () => await NavigationService.Close(this, _initiallySelectedPaymentMethod));
        }
        
        private async Task InitializeEmail()
        {
            Email = await _confirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
        }

        /// <summary>
        /// Next needs a valid email and a selected method whose type is not None.
        /// </summary>
        private bool CanExecuteNextCommand() => Email.IsValidEmail() && SelectedPaymentMethod != null
                                                                          && SelectedPaymentMethod.PaymentMethodType != PaymentMethodType.None;

        private void OnPaymentMethodChanged(PaymentMethodSelectedMessage message)
        {
            switch (message.Sender)
            {
                // Deselection messages are ignored; only a row becoming selected changes the
                // state.
                case PaymentMethodViewModel paymentMethod when !paymentMethod.IsSelected:
                    return;
                
                case PaymentMethodViewModel { IsSelected: true } selectedPaymentMethod:
                {
                    // PaymentMethods is null until Initialize has run, and the selection is still
                    // recorded in that case.
                    if (PaymentMethods != null)
                    {
                        foreach (var paymentMethod in PaymentMethods.OfType<PaymentMethodViewModel>())
                        {
                            if (paymentMethod != selectedPaymentMethod)
                                paymentMethod.IsSelected = false;
                        }
                    }

                    SelectedPaymentMethod = selectedPaymentMethod;
                    break;
                }
                // Email edits go through the Email setter, so empty text keeps the last stored
                // address.
                case SettingsEmailItem settingsEmail:
                    Email = settingsEmail.Email;
                    break;
            }
        }
    }
}
