/*
 * Observable list of invoice items that carries an optional section title. The single-item
 * constructor leaves Title null, and the factory uses it for the overrun tile.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public sealed class InvoiceTileCollection : MvxObservableCollection<IInvoiceBaseViewModel>, ITileCollection
    {
        public string Title { get; }

        public InvoiceTileCollection(string title, IEnumerable<IInvoiceBaseViewModel> items)
        {
            Title = title;
            AddRange(items);
        }

        public InvoiceTileCollection(IInvoiceBaseViewModel singleItem)
        {
            Add(singleItem);
        }
    }
}
