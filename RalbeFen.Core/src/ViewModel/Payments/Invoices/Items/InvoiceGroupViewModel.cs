/*
 * Holds a group label for an unpaid invoice list entry; setting GroupLabel raises a change notice
 * only when the value changes.
 */
using RalbeFen.Core.ViewModel._base;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceGroupViewModel : BaseChildViewModel, IInvoiceBaseViewModel
    {
        private string? _groupLabel;

        public string? GroupLabel
        {
            get => _groupLabel;
            set => SetProperty(ref _groupLabel, value);
        }
    }
}
