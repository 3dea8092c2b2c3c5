/*
 * Groups the account's paid invoices by the calendar month of issue and wraps each group in an
 * InvoiceMonthSummaryViewModel. The documents come from IInvoicesService.GetDocumentsForStatus
 * with PAID, so pending documents are included, and the result is empty when invoices are
 * unavailable for the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross;

namespace RalbeFen.Core.Services.Invoices
{
    public class MonthSummaryService : IMonthSummaryService
    {
        private readonly IInvoicesService _invoicesService;

        public MonthSummaryService(IInvoicesService invoicesService)
        {
            _invoicesService = invoicesService;
        }

        public async Task<IEnumerable<InvoiceMonthSummaryViewModel>> CreateMonthSummaries(BaseViewModel actualViewModel)
        {
            var monthSummaryViewModelsDict = new Dictionary<DateTime, List<InvoiceViewModel>>();
            var monthSummaryViewModelsList = new List<InvoiceMonthSummaryViewModel>();

            // Sorting by issue date, newest first, before grouping keeps each month's list in that
            // order too.
            var invoices = (await _invoicesService.GetDocumentsForStatus(PaymentStatus.PAID, actualViewModel)).Select(InvoiceViewModel.CreateFromDocument).OrderByDescending(i => i.IssueDate).ToList();

            foreach (var invoice in invoices)
            {
                // Keyed by the first day of the issue month, so all invoices of one year and month
                // share an entry.
                var monthStart = new DateTime(invoice.IssueDate.Year, invoice.IssueDate.Month, 1);

                if (!monthSummaryViewModelsDict.ContainsKey(monthStart))
                {
                    monthSummaryViewModelsDict.Add(monthStart, new List<InvoiceViewModel> {invoice});
                }
                else
                {
                    monthSummaryViewModelsDict[monthStart].Add(invoice);
                }
            }

            foreach (var monthStart in monthSummaryViewModelsDict.Keys)
            {
                // Each summary is created through the MvvmCross IoC container and then prepared
                // with that month's invoices.
                var invoiceMonthSummary = Mvx.IoCProvider.IoCConstruct<InvoiceMonthSummaryViewModel>();
                invoiceMonthSummary.Prepare(monthSummaryViewModelsDict[monthStart]);
                monthSummaryViewModelsList.Add(invoiceMonthSummary);
            }

            return monthSummaryViewModelsList;
        }
    }
}
