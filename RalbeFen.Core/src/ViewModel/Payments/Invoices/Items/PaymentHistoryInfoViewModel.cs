/*
 * Payment history entry whose only content is a fixed informational title taken from the wording
 * resources.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class PaymentHistoryInfoViewModel : BaseChildViewModel, IPaymentHistoryViewModel
    {
        public PaymentHistoryInfoViewModel()
        {
            Title = Wording.PAGE_PAYMENTS_HISTORY_INFO_TILE;
        }
    }
}
