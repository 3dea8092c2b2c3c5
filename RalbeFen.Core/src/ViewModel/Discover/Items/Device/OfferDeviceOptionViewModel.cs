/*
 * Wraps a plain device option with text and description as one entry in a device's option list.
 */
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceOptionViewModel : BaseViewModel, IOfferDeviceOptionViewModel
    {
        public OfferDeviceOption Option { get; set; }
    }
}
