/*
 * Shows one saved one-click bank card as a list item and lets the user remove it. Prepare keeps
 * the payment method for its Id and copies the card's mask, validity and issuer into bindable
 * strings. DeleteCardCommand first shows a confirmation alert. Only when the alert reports its
 * first (remove) button clicked does it deactivate the card through the payment service and
 * publish a CardRemovedMessage, so a listener can reload the list. Prepare must run before the
 * command, because deletion reads the stored method's Id.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class BankCardViewModel : BaseChildViewModel<PaymentMethod>
    {
        public const string CARD_MASK = "**** **** ****";

        private readonly IPaymentService _paymentService;
        private readonly IMvxMessenger _messenger;
        
        private PaymentMethod _paymentMethod;
        private string _maskedNumber;
        private string _validityDate;
        private string _issuer;

        public string MaskedNumber
        {
            get => _maskedNumber;
            set => SetProperty(ref _maskedNumber, value);
        }
        public string ValidityDate
        {
            get => _validityDate;
            set => SetProperty(ref _validityDate, value);
        }
        public string Issuer
        {
            get => _issuer;
            set => SetProperty(ref _issuer, value);
        }

        public IMvxAsyncCommand DeleteCardCommand { get; private set; }

        public BankCardViewModel(IPaymentService paymentService, IMvxMessenger messenger)
        {
            _paymentService = paymentService;
            _messenger = messenger;
            
            InitializeCommands();
        }

        public override void Prepare(PaymentMethod paymentMethod)
        {
            _paymentMethod = paymentMethod;
            BankCardOneClick details = paymentMethod.BankCardDetails;
            // Only the last digits come from the card. A Mask of "1234" is shown as "**** ****
            // **** 1234".
            MaskedNumber = $"**** **** **** {details.Mask}";
            // ValidityMonth is a string, so it is parsed to an int and padded to two digits: "3"
            // becomes "03". The year is appended as given. int.Parse throws if the month is not a
            // whole number.
            ValidityDate = $"{int.Parse(details.ValidityMonth):D2}/{details.ValidityYear}";
            Issuer = details.Issuer;
        }

        private void InitializeCommands()
        {
            DeleteCardCommand = new MvxAsyncCommand(async () =>
            {
                AlertArgs confirmationAlertArgs = new AlertArgs(
                    alertMessage: Resources.Wording.PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_MESSAGE,
                    icon: AlertIcon.Info,
                    title: Resources.Wording.PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_TITLE,
                    firstButtonText: Resources.Wording.REMOVE,
                    secondButtonText: Resources.Wording.DONT_REMOVE,
                    isFirstButtonVisible: true);

                AlertResult confirmAlertResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(confirmationAlertArgs);
                // A null result, or a click on the second (don't remove) button, leaves the card
                // untouched.
                if (confirmAlertResult?.IsFirstButtonClicked == true)
                {
                    // TryDeletePayment shows progress itself, and the callback passed here clears
                    // it again.
                    await HandleFuncAndErrors(TryDeletePayment, () => IsProgressVisible = false, shouldHandleForbiddenApiException: false);
                }
            });
        }

        private async Task TryDeletePayment()
        {
            IsProgressVisible = true;
            // The card is removed on the server by its payment method Id. If this call throws, the
            // message below is not published.
            await _paymentService.DeactivatePayment(_paymentMethod.Id, this);

            // The message carries this card as its sender. CardSettingsViewModel listens for it
            // and reloads the whole list.
            _messenger.Publish(new CardRemovedMessage(this));
        }
    }
}
