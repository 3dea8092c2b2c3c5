/*
 * Holds an invoice overpayment's amount text and its currency for display. Each setter goes
 * through SetProperty, so bound views are told of every change.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceOvepaymentViewModel : BaseViewModel, IInvoiceBaseViewModel
    {
        private string _amountString;
        private string _currency;
        
        public string AmountString
        {
            get => _amountString;
            set => SetProperty(ref _amountString, value);
        }

        public string Currency
        {
            get => _currency;
            set => SetProperty(ref _currency, value);
        }
    }
}
