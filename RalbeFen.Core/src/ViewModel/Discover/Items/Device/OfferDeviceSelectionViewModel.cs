/*
 * Manages a single-choice list of device items, optionally hidden behind a switch, and announces
 * changes through messenger messages. The shared SelectCommand toggles the tapped item, sets
 * SelectedDevice to it or null, and clears every other device item. The SelectedDevice setter then
 * publishes a DeviceSelectedMessage and updates AnalyticsParameters. Items must be assigned before
 * any selection runs, because the command loops over it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceSelectionViewModel : BaseChildViewModel<OfferDeviceSelection>, IRequiredItemOfferViewModel
    {
        private readonly IMvxMessenger _messenger;

        private OfferDeviceItemViewModel _selectedDevice;
        private bool _areDevicesVisible;

        private bool _isSwitchVisible;

        public bool AreDevicesVisible
        {
            get => _areDevicesVisible;
            set => SetProperty(ref _areDevicesVisible, value, () =>
            {
                // Hiding the list while a device is chosen re-runs the command on that device,
                // which toggles it off. SelectedDevice therefore becomes null, and its message
                // goes out before the DeviceSwitchMessage and the IsValid refresh.
                if (!AreDevicesVisible && SelectedDevice != null)
                {
                    SelectCommand.Execute(SelectedDevice);
                }

                var showDevicesMessage = new DeviceSwitchMessage(this, AreDevicesVisible);
                _messenger.Publish(showDevicesMessage);
                RaisePropertyChanged(() => IsValid);
            });
        }

        public bool IsSwitchVisible
        {
            get => _isSwitchVisible;
            set => SetProperty(ref _isSwitchVisible, value);
        }

        /// <summary>
        /// Example: list hidden and nothing chosen gives true; list shown and nothing chosen gives
        /// false.
        /// </summary>
        public bool IsValid => SelectedDevice != null || !AreDevicesVisible;

        public Dictionary<string, string> AnalyticsParameters { get; }

        public string InfoText => Wording.PAGE_DISCOVER_CHOOSE_DEVICE;
        public RichText SwitchText { get; set; }
        public List<IOfferDeviceItemViewModel> Items { get; set; }

        public IMvxCommand<OfferDeviceItemViewModel> SelectCommand { get; private set; }

        public OfferDeviceItemViewModel SelectedDevice
        {
            get => _selectedDevice;
            private set
            {
                SetProperty(ref _selectedDevice, value, () =>
                {
                    RaisePropertyChanged(() => IsValid);

                    if (_selectedDevice != null)
                    {
                        var selectDeviceMessage = new DeviceSelectedMessage(this, _selectedDevice.Description);
                        _messenger.Publish(selectDeviceMessage);

                        // The constructor seeds both keys with empty strings. A null TitleText or
                        // Description stores null here, and the values keep the last choice when
                        // the selection is cleared.
                        AnalyticsParameters["offerDeviceTitle"] = SelectedDevice.TitleText?.ToString();
                        AnalyticsParameters["offerDeviceDescription"] = SelectedDevice.Description?.ToString();
                    }
                    else
                    {
                        var selectDeviceMessage = new DeviceSelectedMessage(this, null);
                        _messenger.Publish(selectDeviceMessage);
                    }
                });
            }
        }

        public OfferDeviceSelectionViewModel(IMvxMessenger mvxMessenger)
        {
            _messenger = mvxMessenger;
            InitializeCommands();
            AnalyticsParameters = new Dictionary<string, string>
            {
                { "offerDeviceTitle", string.Empty },
                { "offerDeviceDescription", string.Empty }
            };
        }

        public override void Prepare(OfferDeviceSelection offerDeviceSelection)
        {
            IsSwitchVisible = offerDeviceSelection.IsSwitchVisible;
            // Without a switch the devices are always shown; with one, the configured flag
            // decides. The field starts false, so only a result of true changes the value and
            // publishes a DeviceSwitchMessage here.
            AreDevicesVisible = !IsSwitchVisible || offerDeviceSelection.AreDevicesVisible;
        }

        private void InitializeCommands()
        {
            SelectCommand = new MvxCommand<OfferDeviceItemViewModel>(viewModel =>
            {
                // Tapping the selected item flips it off, leaving SelectedDevice null. Tapping
                // another item selects it, and the loop below clears the previous one.
                viewModel.IsSelected = !viewModel.IsSelected;

                SelectedDevice = viewModel.IsSelected ? viewModel : null;

                foreach (var item in Items)
                {
                    if (item == viewModel)
                    {
                        continue;
                    }

                    // Entries that are not OfferDeviceItemViewModel, such as the ghost entry, have
                    // no selection flag and are skipped.
                    if (item is OfferDeviceItemViewModel deviceItemViewModel)
                    {
                        deviceItemViewModel.IsSelected = false;
                    }
                }
            });
        }
    }
}
