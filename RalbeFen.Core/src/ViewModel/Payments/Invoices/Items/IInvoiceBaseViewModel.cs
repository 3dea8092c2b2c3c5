/*
 * Empty marker interface with no declared members to implement.
 */
namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public interface IInvoiceBaseViewModel
    {
    }
}
