/*
 * Tab item that can be placed in payment history lists; it adds no members.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class PaymentSkeletonItem : TabItemViewModel, IPaymentHistoryViewModel
    {
    }
}
