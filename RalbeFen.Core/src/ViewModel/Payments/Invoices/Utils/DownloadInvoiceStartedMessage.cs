/*
 * An MvvmCross messenger message that carries only its sender and no other data.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Utils
{
    public class DownloadInvoiceStartedMessage : MvxMessage
    {
        public DownloadInvoiceStartedMessage(object sender) : base(sender)
        { }
    }
}
