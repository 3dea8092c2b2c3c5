/*
 * Wraps a device color option as one entry in a device's option list.
 */
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceColorOptionViewModel : BaseViewModel, IOfferDeviceOptionViewModel
    {
        public OfferDeviceColorOption Option { get; set; }
    }
}
