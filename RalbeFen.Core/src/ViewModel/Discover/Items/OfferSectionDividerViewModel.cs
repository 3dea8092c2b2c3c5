/*
 * Memberless offer-list item; its type alone identifies the entry.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferSectionDividerViewModel : BaseChildViewModel, IOfferItemViewModel
    {
    }
}
