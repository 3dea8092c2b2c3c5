/*
 * Tabbed dashboard that builds its flat Items list from three parts returned by GetItems: header
 * items, a tabs view model and a search control. Assigning any of these parts rebuilds Items. The
 * tabs view model is also watched, so a change of SelectedTabItems rebuilds the list too. While
 * search is active the list holds only the search results. Otherwise it holds the headers, the
 * tabs item, the search control when the postpaid tab is selected, and then the selected tab's
 * items. Lifecycle calls are forwarded to the tabs and to each header.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Utils.Interfaces;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    public abstract class BaseDashboardWithTabsViewModel : BaseDashboardViewModel<IDashboardItemVm>
    {
        private TabsBaseViewModel _dashboardContentTabs;
        private MvxObservableCollection<IDashboardHeaderItem> _dashboardHeaderItems;
        private DashboardSearchControlViewModel _dashboardSearchItems;

        protected BaseDashboardWithTabsViewModel(
            ITaskAdapter taskAdapter,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory) : base(taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
        }

        public TabsBaseViewModel DashboardContentTabs
        {
            get => _dashboardContentTabs;
            set
            {
                // Returning before unsubscribing keeps the handler attached when the same instance
                // is assigned again.
                if (_dashboardContentTabs == value) return;

                // Detaches the old tabs instance first, so it can no longer trigger rebuilds after
                // being replaced.
                if (_dashboardContentTabs != null)
                    _dashboardContentTabs.PropertyChanged -= SelectedTabItemsPropertyChanged;

                if (!SetProperty(ref _dashboardContentTabs, value)) return;

                // The list is rebuilt before subscribing, so it already reflects the new tabs when
                // change events start arriving.
                UpdateDashboardItems();

                if (_dashboardContentTabs != null)
                    _dashboardContentTabs.PropertyChanged += SelectedTabItemsPropertyChanged;
            }
        }

        public MvxObservableCollection<IDashboardHeaderItem> DashboardHeaderItems
        {
            get => _dashboardHeaderItems;
            set
            {
                // Only a new collection reference triggers a rebuild; adding to or removing from
                // the current collection does not.
                if (SetProperty(ref _dashboardHeaderItems, value))
                {
                    UpdateDashboardItems();
                }
            }
        }

        public DashboardSearchControlViewModel DashboardSearchItems
        {
            get => _dashboardSearchItems;
            private set
            {
                if (_dashboardSearchItems == value) return;

                if (SetProperty(ref _dashboardSearchItems, value))
                {
                    // Registers the search-change callback on the new control; assigning null
                    // skips this and just rebuilds.
                    _dashboardSearchItems?.Config(UpdateDashboardItemsWhenIsSearchActiveChanged);
                    UpdateDashboardItems();
                }
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            DashboardContentTabs?.ViewAppeared();
            // A null header collection is treated as empty, so lifecycle forwarding works before
            // CreateDashboardItems runs.
            foreach (var headerVm in DashboardHeaderItems ?? Enumerable.Empty<IDashboardHeaderItem>())
            {
                headerVm.ViewAppeared();
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            DashboardContentTabs?.ViewDisappeared();
            foreach (var headerVm in DashboardHeaderItems ?? Enumerable.Empty<IDashboardHeaderItem>())
            {
                headerVm.ViewDisappeared();
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            DashboardContentTabs?.ViewDestroy(true);
            foreach (var headerVm in DashboardHeaderItems ?? Enumerable.Empty<IDashboardHeaderItem>())
            {
                headerVm.ViewDestroy(viewFinishing);
            }
        }

        protected override void CreateDashboardItems()
        {
            // Each setter below rebuilds Items, so the list is rebuilt up to three times here, and
            // only the last rebuild sees all three parts.
            var dashboardItemsGroup = GetItems();

            DashboardHeaderItems = new MvxObservableCollection<IDashboardHeaderItem>(dashboardItemsGroup.HeaderItems);
            DashboardContentTabs = dashboardItemsGroup.Tabs;
            DashboardSearchItems = dashboardItemsGroup.SearchItems;
        }

        protected override async Task InitializeDashboardItems()
        {
            // Requires CreateDashboardItems to have run, because a null header collection or null
            // tabs throws here. Headers and tabs initialize concurrently, and the call completes
            // when all of them have finished.
            await Task.WhenAll(DashboardHeaderItems.Select(vm => vm.Initialize()).Append(DashboardContentTabs.Initialize()).ToList());
        }

        protected abstract DashboardItemsGroup GetItems();

        private void SelectedTabItemsPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Other property changes on the tabs view model are ignored.
            if (args.PropertyName == nameof(DashboardContentTabs.SelectedTabItems))
            {
                UpdateDashboardItems();
            }
        }

        private void UpdateDashboardItems()
        {
            Items.SwitchTo(CreateDashboardItemList());
        }

        private void UpdateDashboardItemsWhenIsSearchActiveChanged()
        {
            var dashboardItemList = CreateDashboardItemList();

            // Entering search uses SwitchTo, while leaving search uses ReplaceWith, both with the
            // same freshly built list.
            if (DashboardSearchItems is { IsSearchActive: true })
            {
                Items.SwitchTo(dashboardItemList);
            }
            else
            {
                Items.ReplaceWith(dashboardItemList);
            }
        }
        
        private IEnumerable<IDashboardItemVm> CreateDashboardItemList()
        {
            // During search the headers, tabs and tab items are left out entirely, and only the
            // search results are shown.
            if (DashboardSearchItems is { IsSearchActive: true })
            {
                var listItems = new List<IDashboardItemVm>();
                listItems.AddRange(DashboardSearchItems.SearchItems);
                return listItems;
            }

            // ToList copies the headers, so appending the tabs and search items below never alters
            // DashboardHeaderItems.
            var headerItemsList = DashboardHeaderItems?.ToList() ?? new List<IDashboardHeaderItem>();
            
            headerItemsList.AddIfNotNull(DashboardContentTabs);

            // The search control appears among the header entries only while the postpaid tab is
            // selected.
            if (DashboardContentTabs?.SelectedTab is PostpaidTabViewModel)
            {
                headerItemsList.AddIfNotNull(DashboardSearchItems);
            }
             
            // Example: 2 headers, tabs, a search control and a selected postpaid tab with 3 items
            // give 2 + 1 + 1 + 3 = 7 entries, assuming each AddIfNotNull receives a non-null
            // value.
            var contentItemsList = DashboardContentTabs?.SelectedTab?.TabItems?.ToList<IDashboardItemVm>() ?? new List<IDashboardItemVm>();

            return headerItemsList.Concat(contentItemsList);
        }
    }
}
