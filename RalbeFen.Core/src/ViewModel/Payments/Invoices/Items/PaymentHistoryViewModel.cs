/*
 * One payment history row, made of label and value strings for the entry date, bill date and
 * amount. The values can be set only during object initialisation.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class PaymentHistoryViewModel : BaseChildViewModel, IPaymentHistoryViewModel
    {
        public string EntryDateDescription { get; init; }
        public string EntryDate { get; init; }
        public string BillDateDescription { get; init; }
        public string BillDate { get; init; }
        public string AmountDescription { get; init; }
        public string Amount { get; init; }
    }
}
