/*
 * Items with a settable selection flag.
 */
namespace RalbeFen.Core.ViewModel.Payments.Blik.Items
{
    public interface ISelectableViewModel
    {
        bool IsSelected { get; set; }
    }
}
