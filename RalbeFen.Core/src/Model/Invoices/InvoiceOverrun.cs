/*
 * Describes an invoice overrun as an amount plus a sequence of IInvoiceOverrunElement items. The
 * parameterless constructor leaves HasOverrun false, Amount 0 and an empty element list. The other
 * constructor sets HasOverrun true whatever the amount.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Invoices
{
    public class InvoiceOverrun
    {
        public IEnumerable<IInvoiceOverrunElement> Elements { get; } = new List<IInvoiceOverrunElement>();
        public decimal Amount { get; }

        public bool HasOverrun { get; }

        public InvoiceOverrun(decimal amount, IEnumerable<IInvoiceOverrunElement> invoiceOverrunElements)
        {
            Amount = amount;
            HasOverrun = true;
            // Replaces the empty list from the initializer with the caller's sequence.
            Elements = invoiceOverrunElements;
        }

        public InvoiceOverrun()
        {
        }
    }
}
