/*
 * Observable list of month summary view models that carries a section title, so it can be shown as
 * one titled tile group.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public sealed class MonthSummaryTileCollection : MvxObservableCollection<InvoiceMonthSummaryViewModel>, ITileCollection
    {
        public string Title { get; }

        public MonthSummaryTileCollection(string title, IEnumerable<InvoiceMonthSummaryViewModel> items)
        {
            Title = title;
            AddRange(items);
        }
    }
}
