/*
 * Turns financial documents into invoice view models and arranges them by issue year for two
 * layouts. One layout is a sequence of titled tile collections; the other is one flat list in
 * which a header row precedes each year's invoices. Both layouts put an overrun item first, but
 * only when the overrun flag is set and at least one invoice exists. Groups follow the order in
 * which years first appear in the input, so the input is expected to come already sorted newest
 * first, as CreateOrderedInvoicesFromDocuments returns it.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross.IoC;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Factories
{
    public class PaymentsUnpaidFactory : IPaymentsUnpaidFactory
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public PaymentsUnpaidFactory(
            IMvxIoCProvider mvxIoCProvider)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }
        
        /// <summary>
        /// Each document is wrapped through CreateFromDocument and then sorted by IssueDate, newest
        /// first. An empty input gives an empty list.
        /// </summary>
        public IList<InvoiceViewModel> CreateOrderedInvoicesFromDocuments(IEnumerable<FinancialDocument> documents)
        {
            return documents
                .Select(InvoiceViewModel.CreateFromDocument)
                .OrderByDescending(i => i.IssueDate)
                .ToList();
        }

        /// <summary>
        /// This is an iterator: nothing is built until the result is enumerated, and each
        /// enumeration builds new collections. The overrun tile uses the single-item constructor,
        /// so it has no title.
        /// </summary>
        public IEnumerable<InvoiceTileCollection> CreateInvoiceGroupsAsTileList(IList<InvoiceViewModel> viewModels, InvoiceInfo invoiceInfo, InvoiceOverrun invoiceOverrun)
        {
            if (invoiceOverrun.HasOverrun && viewModels.Any())
            {
                yield return new InvoiceTileCollection(CreateOverrunViewmodel(invoiceOverrun));
            }

            // Example: sorted issue dates 2024-03, 2024-01 and 2023-11 give tile "…: 2024" holding
            // March and January, then tile "…: 2023" holding November.
            foreach (var (year, invoices) in GroupInvoices(viewModels).ToList())
            {
                yield return new InvoiceTileCollection(PrepareGroupTitle(year), invoices);
            }
        }

        public IList<IInvoiceBaseViewModel> CreateInvoiceGroupsAsSingleList(IList<InvoiceViewModel> viewModels, InvoiceInfo invoiceInfo, InvoiceOverrun invoiceOverrun)
        {
            var invoiceGroupViewModels = new List<IInvoiceBaseViewModel>();
            if (invoiceOverrun.HasOverrun && viewModels.Any())
            {
                invoiceGroupViewModels.Add(CreateOverrunViewmodel(invoiceOverrun));
            }
            
            // Each year group is flattened into its header followed by its invoices. For example,
            // [overrun, header 2024, inv, inv, header 2023, inv].
            invoiceGroupViewModels.AddRange(GroupInvoices(viewModels).SelectMany(GetInvoicesWithInsertedHeader));
            
            return invoiceGroupViewModels;
        }

        /// <summary>
        /// Invoices are sorted newest first again inside each group, whatever order they arrive in,
        /// while the order of the groups comes from GroupBy's first-seen key order.
        /// </summary>
        private static IEnumerable<(int year, List<InvoiceViewModel> viewModels)> GroupInvoices(IEnumerable<InvoiceViewModel> viewModels)
        {
            return viewModels.GroupBy(viewModel => viewModel.IssueDate.Year, viewModel => viewModel, 
                (year, invoices) => (year, invoices.OrderByDescending(viewModel => viewModel.IssueDate).ToList()));
        }

        private InvoiceOverrunViewModel CreateOverrunViewmodel(InvoiceOverrun overrun)
        {
            // The overrun item is built through the IoC provider rather than with new, and Amount
            // is assigned after construction.
            var invoiceOverrunViewModel = _mvxIoCProvider.IoCConstruct<InvoiceOverrunViewModel>();
            invoiceOverrunViewModel.Amount = overrun.Amount;
            
            return invoiceOverrunViewModel;
        }

        private static List<IInvoiceBaseViewModel> GetInvoicesWithInsertedHeader((int year, List<InvoiceViewModel> viewModels) @group)
        {
            var title = new InvoiceGroupViewModel
            {
                GroupLabel = PrepareGroupTitle(@group.year)
            };

            var groupViewModels = new List<IInvoiceBaseViewModel> {title};
            groupViewModels.AddRange(@group.viewModels);
            
            return groupViewModels;
        }

        private static string PrepareGroupTitle(int year)
        {
            // Gives, for example, "<section label>: 2024".
            return $"{Wording.PAGE_PAYMENTS_UNPAID_SECTION_TILE}: {year}";
        }
    }
}
