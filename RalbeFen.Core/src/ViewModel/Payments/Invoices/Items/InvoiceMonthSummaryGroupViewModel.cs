/*
 * Holds a group label for a month-summary list entry; setting GroupLabel raises a change notice
 * only when the value actually changes.
 */
using RalbeFen.Core.ViewModel._base;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceMonthSummaryGroupViewModel : BaseChildViewModel, IInvoiceMonthSummaryViewModel
    {
        private string? _groupLabel;

        public string? GroupLabel
        {
            get => _groupLabel;
            set => SetProperty(ref _groupLabel, value);
        }
    }
}
