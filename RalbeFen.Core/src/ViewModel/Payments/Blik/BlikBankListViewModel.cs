/*
 * Lists the banks for a BLIK payment and pays with the one the user picks. Prepare takes the
 * payment details and the bank items, and wraps each item in its own BlikBankEntryViewModel. It
 * then builds two collections: one with the bank entries only, and one with an extra "enter BLIK
 * code" entry added last. Picking a bank entry stores its key on the payment details, makes the
 * payment and opens the confirmation polling screen. Picking the code entry, or a null entry,
 * hands the payment to the BLIK code strategy. Every selection runs through HandleFuncAndErrors.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.IoC;

namespace RalbeFen.Core.ViewModel.Payments.Blik
{
    public class BlikBankListViewModel :
            BaseViewModel<(PaymentDetails, System.Collections.Generic.IEnumerable<BlikAmListItem>)>
    {
        /* Services */
        private readonly IPaymentService _paymentService;

        /// <summary>
        /// This strategy handles payment by BLIK code, used when no bank item is selected.
        /// </summary>
        private readonly IPaymentStrategy<Core.Model.Payment.PaymentMethod.Blik> _blikCodeStrategy;

        /* Fields */
        private PaymentDetails _paymentDetails;

        /* Backing fields */
        private ObservableCollection<BlikBankEntryViewModel> _blikBankEntryViewModels;

        /// <summary>
        /// Holds the bank entries only, without the code entry.
        /// </summary>
        private ObservableCollection<BlikBankEntryViewModel> _blikBankEntryNoBlikViewModels;

        /* Public properties */
        public ObservableCollection<BlikBankEntryViewModel> BlikBankEntryViewModels
        {
            get { return _blikBankEntryViewModels; }
            set { SetProperty(ref _blikBankEntryViewModels, value); }
        }

        public ObservableCollection<BlikBankEntryViewModel> BlikBankEntryNoBlikViewModels
        {
            get { return _blikBankEntryNoBlikViewModels; }
            set { SetProperty(ref _blikBankEntryNoBlikViewModels, value); }
        }

        /* Commands */
        public IMvxAsyncCommand<BlikBankEntryViewModel> SelectCommand { get; private set; }

        /* Ctor */
        public BlikBankListViewModel(IPaymentService paymentService,
                IPaymentStrategy<Core.Model.Payment.PaymentMethod.Blik> blikCodeStrategy)
        {
            Title = Wording.PAGE_PAYMENTS_TITLE;

            _paymentService = paymentService;
            _blikCodeStrategy = blikCodeStrategy;

            InitializeCommands();
        }

        private void InitializeCommands()
        {
            SelectCommand =
                new MvxAsyncCommand<BlikBankEntryViewModel>(SelectExecute);
        }

        /// <summary>
        /// Wraps the selection in the base error handling. FinallyFunc hides the progress
        /// indicator, and failures show the payment error title and subtitle.
        /// </summary>
        private async Task SelectExecute(BlikBankEntryViewModel entry)
        {
            async Task Func()
            {
                await TrySelectExecute(entry);
            }

            void FinallyFunc()
            {
                IsProgressVisible = false;
            }

            var subtitle = Wording.PAGE_PAYMENT_ERROR_SUBTITLE;

            await HandleFuncAndErrors(Func, FinallyFunc,
                    Wording.PAGE_PAYMENT_ERROR_TITLE, "", errorMessage: subtitle);
        }

        private async Task TrySelectExecute(BlikBankEntryViewModel entry)
        {
            // The code entry is built without Prepare, so its BlikAmListItem is null. A null entry
            // also takes this branch.
            if (entry?.BlikAmListItem == null)
            {
                // A new payment method of type Blik replaces whatever the details held, and the
                // strategy then pays with it.
                _paymentDetails.PaymentMethod = new Core.Model.Payment.PaymentMethod.PaymentMethod()
                {
                    Type = Core.Model.Payment.PaymentMethod.PaymentMethodType.Blik
                }; // blik code

                await _blikCodeStrategy.Pay(_paymentDetails, this);

                // The strategy owns the rest of this path, so no bank payment or navigation
                // follows.
                return;
            }

            // The chosen bank's key goes on the shared details before the payment request is made.
            _paymentDetails.BlikAMKey = entry.BlikAmListItem.BlikAmKey;
            // Progress shows only around MakePayment. If the call throws, FinallyFunc hides it.
            IsProgressVisible = true;
            var paymentResponse = await _paymentService.MakePayment(_paymentDetails, this);
            IsProgressVisible = false;

            // The payment response and the products go to the confirmation screen for polling.
            await NavigationService.Navigate<BlikConfirmationViewModel,
                    PaymentPollingArgs>(new PaymentPollingArgs(paymentResponse,
                            false, _paymentDetails.PaymentProducts));
        }

        public override void Prepare((PaymentDetails, System.Collections.Generic.IEnumerable<BlikAmListItem>) parameter)
        {
            _paymentDetails = parameter.Item1;

            // ToList creates the instances once. The same entry objects then appear in both
            // collections.
            var viewModels = parameter.Item2.Select(item =>
            {
                var bankEntryViewModel = Mvx.IoCProvider.IoCConstruct<BlikBankEntryViewModel>();
                bankEntryViewModel.Prepare(item);

                return bankEntryViewModel;
            }).ToList();

            // This is built before the code entry is added, so it excludes that entry.
            BlikBankEntryNoBlikViewModels = new ObservableCollection<BlikBankEntryViewModel>(viewModels);

            var enterBlikCodeViewModel = Mvx.IoCProvider.IoCConstruct<BlikBankEntryViewModel>();
            // Only the name is set; with no item behind it, TrySelectExecute treats this entry as
            // "pay by code".
            enterBlikCodeViewModel.BankName = Wording.PAGE_BLIK_BANK_CHOOSE_BLIK_CODE;

            // Example: three bank items give BlikBankEntryNoBlikViewModels three entries and
            // BlikBankEntryViewModels four, with the code entry last.
            viewModels.Add(enterBlikCodeViewModel);

            BlikBankEntryViewModels = new ObservableCollection<BlikBankEntryViewModel>(viewModels);
        }
    }
}
