/*
 * One overrun line pairing an amount with a description. It can sit in InvoiceOverrun.Elements
 * beside titles and summaries.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Invoices
{
    public class InvoiceOverrunReason : IInvoiceOverrunElement
    {
        public decimal Value { get; }
        public string Description { get; }
        
        /// <summary>
        /// Formats Value with CURRENCY_FORMAT_STRING, then appends a space and CURRENCY_UNIT.
        /// </summary>
        public string ValueFormatted => string.Format(Wording.CURRENCY_FORMAT_STRING, Value) + " " + Wording.CURRENCY_UNIT;

        public InvoiceOverrunReason(decimal value, string description)
        {
            Value = value;
            Description = description;
        }
    }
}
