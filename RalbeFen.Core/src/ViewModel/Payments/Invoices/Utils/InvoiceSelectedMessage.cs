/*
 * Selection-change message; the unpaid page handler expects the sender to be an invoice view
 * model.
 */
using MvvmCross.Plugin.Messenger;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Utils
{
    public class InvoiceSelectedMessage : MvxMessage
    {
        public InvoiceSelectedMessage(object sender) : base(sender)
        {
        }
    }
}
