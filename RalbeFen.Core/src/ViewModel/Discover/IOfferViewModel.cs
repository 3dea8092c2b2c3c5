/*
 * Presents one offer to the UI: title, description, image with its photo type, category, the
 * underlying Offer, an MvvmCross command to open details, and a settable Priority.
 */
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.Discover.Config.Header;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover
{
    public interface IOfferViewModel
    {
        string Title { get; }
        string Description { get; }
        IMvxAsyncCommand NavigateToDetailsCommand { get; }
        OfferCategory OfferCategory { get; }
        string ImageUrl { get; }
        OfferPhotoType PhotoType { get; }
        Offer Offer { get; }
        int Priority { get; set; }
    }
}
