/*
 * Holds the carousel's contract view models and its auto-swipe mode. The mode is read once from
 * remote config in the constructor, so a later config change only takes effect in a new instance.
 * Prepare supplies the contracts as an observable collection and the parent's analytics name.
 * Constructing the instance therefore needs the remote config service, and Prepare must run before
 * the contracts are set.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract
{
    /// <summary>
    /// Carousel of not accepted contracts, shown on the sectioned dashboard and on a tab.
    /// </summary>
    public class NotAcceptedContractCollectionViewModel : BaseChildViewModel<DashboardNotAcceptedContractCollectionArgs>, IDashboardItem, ITabItemViewModel
    {
        private MvxObservableCollection<NotAcceptedContractViewModel> _notAcceptedContracts;

        public MvxObservableCollection<NotAcceptedContractViewModel> NotAcceptedContracts
        {
            get => _notAcceptedContracts;
            private set => SetProperty(ref _notAcceptedContracts, value);
        }

        /// <summary>
        /// Getter-only and set in the constructor, so it never changes for this instance.
        /// </summary>
        public AutoSwipeType AutoSwipeType { get; }

        public NotAcceptedContractCollectionViewModel(IAppRemoteConfigService appRemoteConfigService)
        {
            AutoSwipeType = appRemoteConfigService.NotAcceptedContractAutoSwipeType();
        }

        public override void Prepare(DashboardNotAcceptedContractCollectionArgs parameter)
        {
            // Replaces the whole collection through the notifying setter, so bindings see a new
            // list, not item-level changes.
            NotAcceptedContracts = parameter.NotAcceptedContractViewModels.ToMvxObservableCollection();
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }
    }
}
