/*
 * Builds unpaid invoice view models in two steps. First, an ordered list of invoice view models is
 * made from financial documents. Then that list, the invoice info and the overrun are grouped
 * either into tile collections or into one flat list of base view models.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Factories
{
    public interface IPaymentsUnpaidFactory
    {
        IList<InvoiceViewModel> CreateOrderedInvoicesFromDocuments(IEnumerable<FinancialDocument> documents);

        IEnumerable<InvoiceTileCollection> CreateInvoiceGroupsAsTileList(
            IList<InvoiceViewModel> viewModels,
            InvoiceInfo invoiceInfo,
            InvoiceOverrun invoiceOverrun);

        IList<IInvoiceBaseViewModel> CreateInvoiceGroupsAsSingleList(
            IList<InvoiceViewModel> viewModels,
            InvoiceInfo invoiceInfo,
            InvoiceOverrun invoiceOverrun);
    }
}
