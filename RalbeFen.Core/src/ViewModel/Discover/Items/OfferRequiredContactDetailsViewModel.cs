/*
 * Offer-list item with two flags saying whether phone and email are required.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferRequiredContactDetailsViewModel : BaseChildViewModel, IOfferItemViewModel
{
    public bool IsPhoneRequired { get; set; }

    public bool IsEmailRequired { get; set; }
}
