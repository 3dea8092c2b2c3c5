/*
 * Builds the payment method settings page: a confirmation email entry followed by the available
 * payment methods. Initialize first loads the stored confirmation email, decrypted or a default,
 * and only then builds the list, so SettingsEmailItem gets the loaded address. The constructor
 * subscribes to PaymentMethodSelectedMessage. When a message comes from a SettingsEmailItem, its
 * address is copied into Email, and each changed value is saved encrypted in the background. The
 * subscription token is handed back on ViewDestroy.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class PaymentMethodSettingsViewModel : BasePageViewModel
    {
        public override string AnalyticsViewName { get; set; } = "PaymentMethodSettingsView";

        public string Email
        {
            get => _email;
            private set
            {
                if (!SetProperty(ref _email, value))
                {
                    return;
                }

                // The save runs through Task.Run, so the setter returns before it finishes.
                // Assigning an equal value returns earlier and does not save again. The first
                // assignment in InitializeEmail also passes through here, so a loaded address that
                // differs from the empty start value is saved back once.
                Task.Run(() => _confirmationEmailService.SaveAndEncryptConfirmationEmail(_email));
            }
        }

        public MvxObservableCollection<ISettingsItem> PaymentMethodSettings
        {
            get => _paymentMethodSettings; 
            private set => SetProperty(ref _paymentMethodSettings, value);
        }

        public BaseViewModel ParentViewModel { get; set; }

        private readonly IMvxMessenger _messenger;
        private readonly IPaymentConfirmationEmailService _confirmationEmailService;
        /// <summary>
        /// Kept so ViewDestroy can unsubscribe the same subscription.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private string _email;
        private MvxObservableCollection<ISettingsItem> _paymentMethodSettings;

        public PaymentMethodSettingsViewModel(IMvxMessenger messenger, IPaymentConfirmationEmailService confirmationEmailService)
        {
            _messenger = messenger;
            _confirmationEmailService = confirmationEmailService;
            _token = messenger.Subscribe<PaymentMethodSelectedMessage>(OnPaymentMethodChanged);
            Title = Wording.PAGE_PAYMENTS_SETTINGS_TITLE;
        }

        public override async Task Initialize()
        {
            await InitializeEmail();
            InitializeList();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<PaymentMethodSelectedMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        private async Task InitializeEmail()
        {
            Email = await _confirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
        }

        private void InitializeList()
        {
            // The list order is the display order: confirmation text, email item, choose text,
            // then a bank card entry whose command opens CardSettingsViewModel.
            var list = new List<ISettingsItem>
            {
                new SettingsDescriptionItem(Wording.PAGE_PAYMENT_METHOD_SETTINGS_CONFIRMATION),
                new SettingsEmailItem(_messenger, Email),
                new SettingsDescriptionItem(Wording.PAGE_PAYMENT_METHOD_SETTINGS_CHOOSE),
                new PaymentMethodSettingsItem(new PaymentMethod { Type = PaymentMethodType.BankCard }, Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE)
                {
                    Command = new MvxAsyncCommand(() => NavigationService.Navigate<CardSettingsViewModel>())
                }
            };

            PaymentMethodSettings = new MvxObservableCollection<ISettingsItem>(list);
        }

        private void OnPaymentMethodChanged(PaymentMethodSelectedMessage message)
        {
            // Messages from any other sender leave Email as it is, and because that assigns an
            // equal value, no save runs.
            Email = (message.Sender is SettingsEmailItem settingsEmailItem)
                ? settingsEmailItem.Email
                : Email;
        }
    }
}
