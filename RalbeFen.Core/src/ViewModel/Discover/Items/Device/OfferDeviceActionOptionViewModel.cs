/*
 * Pairs an action option from the device config with an async command that the creator of this
 * view model assigns.
 */
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceActionOptionViewModel : BaseViewModel, IOfferDeviceOptionViewModel
    {
        public OfferDeviceActionOption Option { get; set; }
        public IMvxAsyncCommand ActionCommand { get; set; }
    }
}
