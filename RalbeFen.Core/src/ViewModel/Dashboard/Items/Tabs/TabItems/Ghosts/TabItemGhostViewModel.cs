/*
 * Shared base for ghost tab items. Prepare fills the type, title, description and select command
 * from the args. Initialize then asks the ghost service for a config keyed by ghost type, this
 * item and a business id. It overrides the texts when that config has a title, lets subclasses
 * apply their own values and makes the item visible. A RefreshMessage naming this type, a base
 * type or an implemented interface reruns Initialize on a thread-pool thread, and ViewDestroy ends
 * that subscription.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Utils.Messages;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems.Ghosts
{
    public abstract class TabItemGhostViewModel<T> : TabItemViewModel<T>, IPromotionCacheRefreshableViewModel
        where T : DashboardGhostArgs
    {
        private readonly IMvxMessenger _messenger;
        private readonly IGhostService _ghostService;
        private readonly IActionCommandFactory _actionCommandFactory;
        private readonly IUserService _userService;
        
        private string _value;
        public string Value
        {
            get => _value;
            set=>SetProperty(ref _value , value);
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set=> SetProperty(ref _isVisible, value);
        }

        private GhostType _ghostType;
        public GhostType GhostType
        {
            get => _ghostType;
            protected set => SetProperty(ref _ghostType, value);
        }

        public abstract string Description { get; set; }

        private MvxSubscriptionToken _refreshToken;

        protected TabItemGhostViewModel(
            IGhostService ghostService,
            IMvxMessenger messenger,
            IActionCommandFactory actionCommandFactory,
            IUserService userService)
        {
            _messenger = messenger;
            _actionCommandFactory = actionCommandFactory;
            _ghostService = ghostService;
            _userService = userService;

            if (_refreshToken == null)
            {
                _refreshToken = messenger
                    .SubscribeOnThreadPoolThread<RefreshMessage>(refreshMessage =>
                    {
                        // IsAssignableFrom also matches ancestors; for example, a message naming
                        // IPromotionCacheRefreshableViewModel refreshes every ghost item at once,
                        // not just one class.
                        if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
                        {
                            Initialize();
                        }
                    });
            }
        }

        public override void Prepare(T args)
        {
            base.Prepare(args);
            GhostType = args.GhostType;
            Value = args.DefaultTitle;
            Description = args.DefaultDescription;
            // The business id is read now, so the command is given the id of the account that is
            // active at Prepare time.
            SelectCommand = _actionCommandFactory.CreateGhostActionCommandByFirstMatchingGhost(GhostType, this,GetBusinessId());
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Base teardown runs first, and the unsubscribe below happens on every destroy,
            // whether or not the view is finishing.
            base.ViewDestroy(viewFinishing);

            if (_refreshToken == null)
            {
                return;
            }

            _messenger.Unsubscribe<RefreshMessage>(_refreshToken);
            _refreshToken = null;
        }

        public override async Task Initialize()
        {
            // IsVisible becomes true after the lookup whether or not the config had texts, so
            // without a config title the Prepare defaults are shown.
            SetRemoteConfigGhostValuesIfAvailable(await _ghostService.TryGetGhostConfigOrEmpty(_ghostType, this, GetBusinessId()));
            IsVisible = true;
        }

        protected virtual void SetGhostSpecificRemoteConfigValues(GhostConfig ghostConfig)
        {
        }

        private void SetRemoteConfigGhostValuesIfAvailable(GhostConfig ghostConfig)
        {
            // A config without a title leaves both default texts untouched, even if it has a
            // description. With a title, the description is replaced as well, possibly by null.
            if (!string.IsNullOrEmpty(ghostConfig?.GhostTexts?.Title))
            {
                Value = ghostConfig.GhostTexts.Title;
                Description = ghostConfig.GhostTexts.Description;
            }

            // Subclass values are applied whether or not the texts were overridden.
            SetGhostSpecificRemoteConfigValues(ghostConfig);
        }

        /// <summary>
        /// Returns null when there is no active user or billing account. A non-prepaid account
        /// gives the active product's BusinessId, which may itself be null. A prepaid account gives
        /// the billing account's Msisdn.
        /// </summary>
        private string GetBusinessId()
        {
            if (_userService.ActiveUser?.ActiveBillingAccount == null)
            {
                return null;
            }

            return !_userService.ActiveUser.ActiveBillingAccount.IsPrepaid ? _userService.ActiveUser.ActiveProduct?.BusinessId : _userService.ActiveUser.ActiveBillingAccount.Msisdn;
        }
    }
}
