/*
 * Observable list of payment history entries that carries a section title. Info entries, data rows
 * and skeleton items can share one list through the common interface.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public sealed class PaymentHistoryTileCollection : MvxObservableCollection<IPaymentHistoryViewModel>, ITileCollection
    {
        public string Title { get; }

        public PaymentHistoryTileCollection(string title, IEnumerable<IPaymentHistoryViewModel> paymentHistoryViewModels)
        {
            Title = title;
            AddRange(paymentHistoryViewModels);
        }
    }
}
