/*
 * Base for dashboard tabs that merges an optional top item with the Items, AdditionalProducts and
 * ShortcutItems collections into the single TabItems list. Reassigning any of these, or changing a
 * collection's contents, rebuilds TabItems in the order top item, items, additional products,
 * shortcuts. LoadAndSetTopCollection fills the top slot asynchronously, showing a loading ghost
 * while it waits. Refresh messages either reload just the top item or re-run Initialize on
 * matching tabs. ViewDestroy drops the subscription and destroys every current item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs
{
    public abstract class TabViewModel<TDashboardArgs> : DashboardBaseItemViewModel<TDashboardArgs>, ITabViewModel
        where TDashboardArgs : IDashboardArgs
    {
        private readonly IMvxMessenger _messenger;
        private readonly INotAcceptedContractService _notAcceptedContractService;

        private MvxObservableCollection<ITabItemViewModel> _items;
        private MvxObservableCollection<ITabItemViewModel> _shortcutItems;
        private MvxObservableCollection<ITabItemViewModel> _additionalProducts;
        private string _name;
        private string _description;
        private ITabItemViewModel _topCollectionItem;
        private DashboardTabType _tabType;
        private readonly MvxSubscriptionToken _token;

        public bool IsInitialized { get; set; }

        /// <summary>
        /// Set once a top-item load starts; it lets a new request be ignored while a load is still
        /// running.
        /// </summary>
        public MvxNotifyTask GhostLoadingTask { get; private set; }

        public DashboardTabType TabType
        {
            get => _tabType;
            set => SetProperty(ref _tabType, value);
        }

        public MvxObservableCollection<ITabItemViewModel> Items
        {
            get => _items;
            set => SetCollectionAndUpdateTabItems(ref _items, value);
        }

        public MvxObservableCollection<ITabItemViewModel> AdditionalProducts
        {
            get => _additionalProducts;
            set => SetCollectionAndUpdateTabItems(ref _additionalProducts, value);
        }

        public MvxObservableCollection<ITabItemViewModel> ShortcutItems
        {
            get => _shortcutItems;
            set => SetCollectionAndUpdateTabItems(ref _shortcutItems, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public ITabItemViewModel TopCollectionItem
        {
            get => _topCollectionItem;
            set
            {
                // TabItems is rebuilt only when the top item really changes.
                if (SetProperty(ref _topCollectionItem, value))
                    SetItemsWithGhost();
            }
        }

        /// <summary>
        /// Read-only, so the bound list instance never changes; SetItemsWithGhost replaces only its
        /// contents.
        /// </summary>
        public MvxObservableCollection<ITabItemViewModel> TabItems { get; } = new MvxObservableCollection<ITabItemViewModel>();

        protected TabViewModel(IMvxMessenger messenger, INotAcceptedContractService notAcceptedContractService)
        {
            _messenger = messenger;
            _notAcceptedContractService = notAcceptedContractService;
            // The subscription token is kept so ViewDestroy can drop it; the handler runs on the
            // UI thread.
            _token = messenger.SubscribeOnMainThread<RefreshMessage>(OnMessageReceived);
        }

        private void OnMessageReceived(RefreshMessage refreshMessage)
        {
            // Messages aimed at the promotion cache interface, or at exactly
            // TabViewModel<IDashboardArgs>, reload only the top item on every tab that receives
            // them and skip Initialize.
            if (typeof(IPromotionCacheRefreshableViewModel) == refreshMessage.ViewModelToRefreshType ||
                typeof(TabViewModel<IDashboardArgs>) == refreshMessage.ViewModelToRefreshType)
            {
                LoadAndSetTopCollection();
                return;
            }

            // Otherwise the tab re-initializes when the target type is its own type or a base or
            // interface of it; for example, a message for ITabViewModel reaches every tab.
            if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
            {
                Initialize();
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);

            // ToList takes a copy first, so destroying items does not run over TabItems itself;
            // each item gets the same viewFinishing flag.
            TabItems?.ToList().ForEach(item => item.ViewDestroy(viewFinishing));
        }

        /// <summary>
        /// Supplies the top item when there is no not-accepted-contract collection; each tab type
        /// implements it.
        /// </summary>
        protected abstract Task<GhostCollectionViewModel> LoadGhostCollection();

        protected void LoadAndSetTopCollection()
        {
            // A load that is still running turns further calls into no-ops; a finished or failed
            // load lets a new one start.
            if (GhostLoadingTask?.IsNotCompleted == true)
                return;

            GhostLoadingTask = MvxNotifyTask.Create(async () =>
            {
                try
                {
                    // The loading ghost fills the top slot right away while the service calls run.
                    TopCollectionItem = new GhostLoadingViewModel();

                    Attempt<ITabItemViewModel> notAcceptedContractCollectionAttempt = await _notAcceptedContractService.TryGetNotAcceptedContractCollectionForTab(this);
                    // A not-accepted-contract collection takes the top slot in place of the tab's
                    // own ghost collection.
                    if (notAcceptedContractCollectionAttempt.HasResult)
                        TopCollectionItem = notAcceptedContractCollectionAttempt.Result;
                    else
                        TopCollectionItem = await LoadGhostCollection();
                }
                catch (Exception e)
                {
                    Log.Exception(this, e, "LoadAndSetTopCollection");
                    AnalyticsService.TrackException(e, AnalyticsViewName);
                    // On failure the top slot is cleared, so the loading ghost does not stay on
                    // screen.
                    TopCollectionItem = null;
                }
            });
        }

        private void OnItemsCollectionChanged(object sender, EventArgs e)
        {
            SetItemsWithGhost();
        }

        private void SetCollectionAndUpdateTabItems(ref MvxObservableCollection<ITabItemViewModel> storage, MvxObservableCollection<ITabItemViewModel> value, [CallerMemberName] string propertyName = null)
        {
            // The same instance needs no work, and this also keeps its change handler from being
            // attached twice.
            if (storage == value) return;
            if (storage != null)
                storage.CollectionChanged -= OnItemsCollectionChanged;

            // The old collection was unhooked above; the new one is hooked only after TabItems is
            // rebuilt, so later Add or Remove calls on it also trigger a rebuild.
            if (!SetProperty(ref storage, value, propertyName)) return;
            SetItemsWithGhost();

            if (storage != null)
                storage.CollectionChanged += OnItemsCollectionChanged;
        }

        private void SetItemsWithGhost()
        {
            var newList = new List<ITabItemViewModel>();
            if (TopCollectionItem != null)
                newList.Add(TopCollectionItem);

            // ToList copies Items, so appending the other sections never changes the Items
            // collection itself; for example, a top ghost, 2 items, 1 additional product and 1
            // shortcut give 5 entries in that order.
            var itemList = Items?.ToList() ?? new List<ITabItemViewModel>();
            if (AdditionalProducts != null)
                itemList.AddRange(AdditionalProducts);

            if (ShortcutItems != null)
                itemList.AddRange(ShortcutItems);

            newList.AddRange(itemList);
            TabItems.SwitchTo(newList);
        }
    }
}
