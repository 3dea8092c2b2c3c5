/*
 * Shows a maintenance screen driven by remote config. While maintenance mode is on, it shows the
 * remote message and hides the start button. Once it is off, it clears the message, switches to an
 * end title and shows the start button. Prepare builds this state and runs again whenever a
 * RefreshMessage naming this type arrives. The subscription is made in the constructor and handed
 * back in ViewDestroy. StartCommand restarts through IAppStart.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Utils
{
    public class MaintenanceModeViewModel : BaseViewModel
    {
        private readonly IAppStart _appStart;
        private readonly IMvxMessenger _messenger;
        
        private string _maintenanceModeTitle;
        private string _maintenanceModeMessage;
        private bool _isStartButtonVisible;
        /// <summary>
        /// Kept for the view model's lifetime because the MvvmCross messenger holds subscriptions
        /// weakly by default, so dropping the token could end the subscription early.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        public string MaintenanceModeMessage
        {
            get => _maintenanceModeMessage;
            set => SetProperty(ref _maintenanceModeMessage, value);
        }

        public string MaintenanceModeTitle
        {
            get => _maintenanceModeTitle;
            set => SetProperty(ref _maintenanceModeTitle, value);
        }

        public bool IsStartButtonVisible
        {
            get => _isStartButtonVisible;
            set => SetProperty(ref _isStartButtonVisible, value);
        }

        public IMvxAsyncCommand StartCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "MaintenanceModeView";

        public MaintenanceModeViewModel(IAppStart appStart, IMvxMessenger messenger)
        {
            _appStart = appStart;
            _messenger = messenger;
            // The handler runs on a thread-pool thread, so Prepare and its property changes happen
            // off the UI thread. GetType compares runtime types exactly.
            _token = _messenger.SubscribeOnThreadPoolThread((RefreshMessage message) =>
            {
                if (message.ViewModelToRefreshType == GetType())
                {
                    Prepare();
                }
            });
        }
        
        public override void Prepare()
        {
            if (RemoteConfigService.IsMaintenanceModeEnabled())
            {
                MaintenanceModeMessage = RemoteConfigService.MaintenanceModeMessage();
                MaintenanceModeTitle = Wording.PAGE_MAINTENANCE_TITLE;
                IsStartButtonVisible = false;
            }
            else
            {
                MaintenanceModeMessage = string.Empty;
                MaintenanceModeTitle = Wording.PAGE_MAINTENANCE_END_TITLE;
                IsStartButtonVisible = true;
            }
            
            // Rebuilt on every Prepare, always targeting the same StartAgain method.
            InitializeCommand();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Passes viewFinishing and the token to the extension, which decides whether to drop
            // the subscription, before the base teardown runs.
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);

            base.ViewDestroy(viewFinishing);
        }
        
        private void InitializeCommand()
        {
            StartCommand = new MvxAsyncCommand(_appStart.StartAgain); 
        }
    }
}
