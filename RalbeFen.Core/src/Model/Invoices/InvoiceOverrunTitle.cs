/*
 * An overrun element that carries only a heading text, set once in the constructor.
 */
namespace RalbeFen.Core.Model.Invoices
{
    public class InvoiceOverrunTitle : IInvoiceOverrunElement
    {
        public string Title { get; }

        public InvoiceOverrunTitle(string title)
        {
            Title = title;
        }
    }
}
