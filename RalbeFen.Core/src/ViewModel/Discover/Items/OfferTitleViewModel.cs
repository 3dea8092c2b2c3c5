/*
 * Adds no members; its type alone identifies a title offer item.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTitleViewModel : BaseViewModel, IOfferItemViewModel
    {
    }
}
