/*
 * Holds an offer description section, and the setter goes through SetProperty so bound views get
 * change notification.
 */
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDescriptionViewModel : BaseViewModel, IOfferItemViewModel
    {
        private OfferDescription _description;

        public OfferDescription Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
    }
}
