/*
 * Holds the data for a tile that shows a row of shortcut navigation components, with a title
 * colour flag, an image URL and a photo type.
 */
using RalbeFen.Core.Model.Discover.Offers;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class ShortcutsOfferViewModel : BaseChildOfferViewModel, IOfferTileViewModel
    {
        private string _imageUrl;
        private OfferPhotoType _photoType;
        private bool _isTitleDark;
        private MvxObservableCollection<ShortcutsOfferNavigationComponent> _shortcuts;

        /// <summary>
        /// These three are plain auto-properties, so changing them after binding does not refresh
        /// the view.
        /// </summary>
        public OfferCategory OfferCategory { get; set; }
        public int Priority { get; set; }
        public IList<int> TabsWithThisOffer { get; set; }

        /// <summary>
        /// This property and the three below notify through SetProperty, so reassigning any of
        /// them, including replacing the whole Shortcuts collection, updates bound views.
        /// </summary>
        public bool IsTitleDark
        {
            get => _isTitleDark;
            set => SetProperty(ref _isTitleDark, value);
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set => SetProperty(ref _imageUrl, value);
        }

        public OfferPhotoType PhotoType
        {
            get => _photoType;
            set => SetProperty(ref _photoType, value);
        }

        public MvxObservableCollection<ShortcutsOfferNavigationComponent> Shortcuts
        {
            get => _shortcuts;
            set => SetProperty(ref _shortcuts, value);
        }
    }
}
