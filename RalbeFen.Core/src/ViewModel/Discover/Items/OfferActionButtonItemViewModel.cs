/*
 * Carries one settings item for an offer list entry and has no behaviour of its own.
 */
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferActionButtonItemViewModel : BaseChildViewModel, IOfferItemViewModel
{
    public SettingsItem SettingsItem { get; set; }
}
