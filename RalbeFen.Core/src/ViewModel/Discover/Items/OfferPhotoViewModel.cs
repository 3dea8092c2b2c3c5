/*
 * Wraps an offer photo for display, exposing its type and building its icon entries through the
 * injected factory when Prepare receives a photo.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferPhotoViewModel : BaseChildViewModel<OfferPhoto>, IOfferItemViewModel
    {
        private readonly IOfferIconsFactory _offerIconsFactory;

        public OfferPhoto OfferPhoto { get; private set; }

        /// <summary>
        /// Reads straight from the prepared photo, so it needs OfferPhoto to be set.
        /// </summary>
        public OfferPhotoType PhotoType => OfferPhoto.PhotoType;

        public IEnumerable<IOfferIconItem> OfferIcons { get; private set; }

        public OfferPhotoViewModel(IOfferIconsFactory offerIconsFactory)
        {
            _offerIconsFactory = offerIconsFactory;
        }

        public override void Prepare(OfferPhoto offerPhoto)
        {
            // On null, both properties keep their previous values, which are null if Prepare never
            // got a photo.
            if (offerPhoto == null)
            {
                return;
            }

            OfferPhoto = offerPhoto;
            OfferIcons = _offerIconsFactory.CreateOfferIconItems(offerPhoto.Icons);
        }
    }
}
