/*
 * Presents one settings-style item inside an offer by exposing its SettingsItem for binding.
 */
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferItemViewModel : BaseViewModel, IOfferItemViewModel
    {
        public SettingsItem SettingsItem { get; set; }
    }
}
