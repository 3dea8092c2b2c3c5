/*
 * Item that shows an overrun amount in the invoice list and opens its details page.
 * AmountFormatted is recomputed from Amount on every read using the currency format string, and
 * Currency is fixed to the configured unit at construction.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceOverrunViewModel : BaseChildViewModel, IInvoiceBaseViewModel
    {
        private decimal _amount;

        public decimal Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }

        public string Currency { get; }
        public string AmountFormatted => string.Format(Wording.CURRENCY_FORMAT_STRING, Amount);

        public IMvxAsyncCommand ShowDetailsCommand { get; private set; }

        public InvoiceOverrunViewModel()
        {
            Currency = Wording.CURRENCY_UNIT;
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // NavigationService comes from the base class and is used only when the command
            // executes, not when it is created.
            ShowDetailsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentsOverrunDetailsViewModel>());
        }
    }
}
