/*
 * The overrun element holding the total, as a BaseItem. Its text is built the same way as
 * InvoiceOverrunReason.ValueFormatted.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Model.Invoices
{
    public class InvoiceOverrunSummary : BaseItem, IInvoiceOverrunElement
    {
        public decimal TotalAmount { get; }
        
        /// <summary>
        /// CURRENCY_FORMAT_STRING applied to TotalAmount, then a space and CURRENCY_UNIT.
        /// </summary>
        public string TotalAmountFormatted => string.Format(Wording.CURRENCY_FORMAT_STRING, TotalAmount) + " " + Wording.CURRENCY_UNIT;

        public InvoiceOverrunSummary(decimal totalAmount)
        {
            TotalAmount = totalAmount;
        }
    }
}
