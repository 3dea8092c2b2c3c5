/*
 * An offer summary row for a device, driven by two messenger subscriptions whose tokens are kept
 * in fields. DeviceSelectedMessage replaces Description, and DeviceSwitchMessage shows the row
 * when a device is selected.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDeviceSummaryItemViewModel : OfferSummaryV2ItemViewModel
    {
        private readonly MvxSubscriptionToken _deviceSelectedToken;
        private readonly MvxSubscriptionToken _deviceSwitchToken;

        private bool _isVisible;

        public RichText OriginalName { get; set; }

        public bool IsVisible
        {
            get => _isVisible;
            private set => SetProperty(ref _isVisible, value);
        }

        public OfferDeviceSummaryItemViewModel(IMvxMessenger messenger)
        {
            _deviceSelectedToken = messenger.SubscribeOnThreadPoolThread<DeviceSelectedMessage>(message =>
            {
                // A missing message or empty description text falls back to OriginalName, so a
                // message without text restores the original wording.
                Description = string.IsNullOrEmpty(message?.DeviceDescription?.Text) ? OriginalName : message.DeviceDescription;
            });

            _deviceSwitchToken = messenger.SubscribeOnThreadPoolThread<DeviceSwitchMessage>(message =>
            {
                IsVisible = message.IsSelected;
            });

            // Starts visible until a switch message arrives; both handlers run on thread-pool
            // threads.
            IsVisible = true;
        }
    }
}
