/*
 * Adds no members; its type alone identifies a category-name offer item.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferCategoryNameViewModel : BaseViewModel, IOfferItemViewModel
    {
    }
}
