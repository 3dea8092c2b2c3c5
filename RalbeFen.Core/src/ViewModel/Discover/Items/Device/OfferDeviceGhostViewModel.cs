/*
 * Device-list entry that holds just a settable button label and async action, without selection
 * state.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceGhostViewModel : BaseChildViewModel, IOfferDeviceItemViewModel
    {
        public string ButtonText { get; set; }
        public IMvxAsyncCommand ActionCommand { get; set; }
    }
}
