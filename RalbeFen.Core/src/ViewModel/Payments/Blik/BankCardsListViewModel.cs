/*
 * Lists the user's bank-card payment methods, both one-click saved cards and the plain card
 * option, and pays with the chosen one. Prepare stores the payment details and builds the
 * save-card text, whose link opens the card regulations. Initialize fetches the payment-method
 * info, keeps only the two card types and wraps each in an item view model. The base class tracks
 * selection through messenger messages. The pay command needs a selected entry and hands the
 * details, the fetched info and a one-click flag to a strategy from the factory, so Prepare and
 * Initialize must both finish before paying.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;

namespace RalbeFen.Core.ViewModel.Payments.Blik
{
    public class BankCardsListViewModel : BaseChoosePaymentMethodViewModel<PaymentMethodViewModel,
        PaymentMethod>
    {
        public override string AnalyticsViewName { get; set; } = "BankCardsListView";

        private readonly IPaymentService _paymentService;
        private readonly IPaymentStrategyFactory _paymentStrategyFactory;
        private readonly IMvxMessenger _messenger;
        private PaymentMethodsInfo _paymentInfo;
        private bool _saveCardSelected;
        private RichText _saveCardText;
        
        public bool IsSaveCardSelected
        {
            get => _saveCardSelected;
            // Toggling the checkbox re-evaluates PayCommand's can-execute, although its predicate
            // only checks SelectedEntry.
            set => SetProperty(ref _saveCardSelected, value, () => PayCommand.RaiseCanExecuteChanged());
        }

        public RichText SaveCardText
        {
            get => _saveCardText;
            private set => SetProperty(ref _saveCardText, value);
        }
        
        /// <summary>
        /// Only the plain BankCard entry offers saving the card. This property is computed, so
        /// AfterEntrySelected has to raise its change notification by hand.
        /// </summary>
        public bool IsSaveCardVisible =>
            SelectedEntry?.PaymentMethodType == PaymentMethodType.BankCard;

        private PaymentDetails PaymentDetails { get; set; }

        public override string TitleText => Wording.PAGE_BANK_CARD_LIST_CHOOSE_TITLE;
        public override string SubtitleText => Wording.PAGE_BANK_CARD_LIST_DESCRIPTION;
        public override string PayButtonText => Wording.PAGE_PAYMENT_PAY_BUTTON_TITLE;
        public override string AlternativeMethodButtonText => Wording.PAGE_BANK_CARD_LIST_ADD_ANOTHER_CARD;
        public IMvxCommand SaveCardCommand { get; private set; }
        public IMvxAsyncCommand CardRegulationsCommand { get; private set; }
        
        public BankCardsListViewModel(IPaymentService paymentService, IPaymentStrategyFactory paymentStrategyFactory, IMvxMessenger messenger) : base(messenger)
        {
            Title = Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE;
            _paymentService = paymentService;
            _paymentStrategyFactory = paymentStrategyFactory;
            _messenger = messenger;
            InitializeCommands();
        }

        public override void Prepare(PaymentDetails parameter)
        {
            PaymentDetails = parameter;
            // The link span captures CardRegulationsCommand, which the constructor has already
            // created through InitializeCommands; building this text earlier would bind a null
            // command.
            SaveCardText = new RichTextBuilder()
                .WithSpan($"{Wording.PAGE_PAYMENTS_SUMMARY_SAVE_CARD} ")
                .WithLinkSpan(Wording.MORE_INFORMATION_TEXT_IN_BRACKETS, CardRegulationsCommand,
                    TextStyleType.Bold, TextStyleType.Underlined)
                .Build();
        }
        
        public override async Task Initialize()
        {
            // _paymentInfo is kept because MakePayment passes it to the strategy factory later.
            _paymentInfo = await _paymentService.GetPaymentMethodsInfo(this, DataStrategy.NewIfNotCached);
            // Sorting by the descending numeric enum value puts whichever card type has the higher
            // underlying value first. Because LINQ ordering is stable, entries of the same type
            // keep the order the service returned.
            var paymentMethodViewModels = _paymentInfo.PaymentMethods
                .OrderByDescending(method => (int)method.Type)
                .Where(method => method.Type is PaymentMethodType.BankCardOneClick or PaymentMethodType.BankCard)
                .Select(p =>
                {
                    var paymentMethodViewModel = new PaymentMethodViewModel(_messenger);
                    paymentMethodViewModel.Prepare(p);
                    return paymentMethodViewModel;
                });
            // The query is deferred, so the item view models are created only when the
            // ObservableCollection constructor enumerates it here.
            PaymentEntries = new(paymentMethodViewModels);
        }

        protected override void AfterEntrySelected()
        {
            base.AfterEntrySelected();
            // The selected entry's type decides whether the save option shows, so the view is told
            // to re-read it after every selection change.
            RaisePropertyChanged(() => IsSaveCardVisible);
        }
        
        private void InitializeCommands()
        {
            PayCommand = new MvxAsyncCommand(async () =>
            {
                // The second delegate, which clears the progress indicator, is handed to
                // HandleFuncAndErrors together with the payment call.
                await HandleFuncAndErrors(
                    PayCommandExecute,
                    () => IsProgressVisible = false
                );
            }, () => SelectedEntry is not null);
            // Flipping through the property setter also refreshes PayCommand's can-execute.
            SaveCardCommand = new MvxCommand(() => IsSaveCardSelected = !IsSaveCardSelected);
            
            CardRegulationsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentRegulationsViewModel, (string, string)>(
                (Wording.PAGE_PAYMENTS_CARD_REGULATIONS_TITLE,
                Wording.PAGE_PAYMENTS_CARD_REGULATIONS_DESCRIPTION)));
        }
        
        private Task PayCommandExecute()
        {
            return MakePayment(SelectedEntry.PaymentMethod);
        }

        private async Task MakePayment(PaymentMethod paymentMethod)
        {
            // For the plain BankCard entry the strategy flag becomes true and
            // PaymentDetails.UseOneClick follows the checkbox. For a saved one-click card the flag
            // stays false and PaymentDetails.UseOneClick keeps whatever value it already had.
            var useOneClick = false;
            if (SelectedEntry.PaymentMethodType == PaymentMethodType.BankCard)
            {
                useOneClick = true;
                PaymentDetails.UseOneClick = IsSaveCardSelected;
            }

            PaymentDetails.PaymentMethod = paymentMethod;
            // The strategy is chosen from the selected method's type on every payment, so
            // switching entries can switch the strategy.
            await _paymentStrategyFactory.CreateStrategy(PaymentDetails.PaymentMethod.Type, _paymentInfo,
                    useOneClick, false)
                .Pay(PaymentDetails, this);
        }
    }
}
