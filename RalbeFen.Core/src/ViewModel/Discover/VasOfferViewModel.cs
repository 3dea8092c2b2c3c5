/*
 * Extends the offer view model with a background type, status text and open-title text; it has no
 * logic.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class VasOfferViewModel : OfferViewModel
    {
        public OfferBackgroundType BackgroundType { get; set; }
        public string StatusText { get; set; }
        public string OpenTitleText { get; set; }
    }
}
