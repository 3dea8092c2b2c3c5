/*
 * Summarises one month of invoices as a single entry. Prepare keeps the month's invoice list and
 * derives from it the issue date, the total and its display text. MonthSummaryCommand later hands
 * that same stored list to the month invoices page. Prepare must therefore run before the command
 * is executed, because the list is stored nowhere else.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceMonthSummaryViewModel : BaseChildViewModel<List<InvoiceViewModel>>, IInvoiceMonthSummaryViewModel
    {
        private DateTime _issueDate;
        private string? _monthInvoiceSumString;
        private decimal _monthInvoiceSum;
        private List<InvoiceViewModel> _monthInvoices;

        public DateTime IssueDate
        {
            get => _issueDate;
            set => SetProperty(ref _issueDate, value);
        }

        public string? MonthInvoiceSumString
        {
            get => _monthInvoiceSumString;
            set => SetProperty(ref _monthInvoiceSumString, value);
        }

        public decimal MonthInvoiceSum
        {
            get => _monthInvoiceSum;
            set => SetProperty(ref _monthInvoiceSum, value);
        }

        public InvoiceMonthSummaryViewModel()
        {
            MonthSummaryCommand = new MvxAsyncCommand(async () =>
            {
                // Passes the list kept by Prepare, so the month page shows exactly the invoices
                // that were summed here.
                await NavigationService.Navigate<MonthInvoicesViewModel, List<InvoiceViewModel>>(_monthInvoices);
            });
        }

        public IMvxAsyncCommand MonthSummaryCommand { get; set; }

        /// <summary>
        /// The list must not be empty, because First() throws on an empty sequence. The issue date
        /// is taken from the first invoice only. Example: values 100.00 and 20.50 give
        /// MonthInvoiceSum 120.50, and the string becomes that number in the currency format, a
        /// space, then the currency unit.
        /// </summary>
        public override void Prepare(List<InvoiceViewModel> monthInvoices)
        {
            _monthInvoices = monthInvoices;
            IssueDate = monthInvoices.First().IssueDate;
            MonthInvoiceSum = monthInvoices.Sum(i => i.Value);
            MonthInvoiceSumString = MonthInvoiceSum.ToString(Wording.CURRENCY_FORMAT) + " " + Wording.CURRENCY_UNIT;
        }
    }
}
