/*
 * Marker interface with no members; implementing it only adds the type.
 */
namespace RalbeFen.Core.Model.Invoices
{
    public interface IInvoiceOverrunElement
    {
    }
}
