/*
 * Base for dashboard views that show a row of tabs together with the selected tab's items.
 * Subclasses build the tab list in GetTabs, which Prepare assigns to Tabs; the setter then selects
 * the first tab. Initialize initializes only that first tab, leaving the others to be initialized
 * when SelectTabCommand first picks them. Changing the selection moves a CollectionChanged
 * listener to the new tab's items, raises the dependent properties and sends a tab-choice
 * analytics event. Appear and destroy events are forwarded to every tab that is a BaseViewModel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items._base
{
    [SuppressMessage("ReSharper", "MemberCanBeProtected.Global")]
    public abstract class TabsBaseViewModel : DashboardBaseItemViewModel<IDashboardArgs>
    {
        private ObservableCollection<ITabViewModel> _tabs;
        private ITabViewModel _selectedTab;

        public abstract DashboardType DashboardType { get; }
        protected abstract ObservableCollection<ITabViewModel> GetTabs();

        public IMvxCommand<int> SelectTabCommand { get; private set; }

        /// <summary>
        /// Falls back to 0 when nothing is selected or the selection is not in Tabs. With tabs A,
        /// B, C and B selected, it returns 1.
        /// </summary>
        public int SelectedIndex
            => SelectedTab == null || !(Tabs?.Contains(SelectedTab) ?? false) ? 0 : Tabs.IndexOf(SelectedTab);

        public ITabViewModel SelectedTab
        {
            get => _selectedTab;
            set => SetSelectedTab(value);
        }

        public bool IsSingleTab => SelectedTab != null && Tabs?.Count == 1;

        public MvxObservableCollection<ITabItemViewModel> SelectedTabItems => SelectedTab?.TabItems;

        public ObservableCollection<ITabViewModel> Tabs
        {
            get => _tabs;
            set
            {
                if (!SetProperty(ref _tabs, value))
                {
                    return;
                }

                // Runs only when the collection instance actually changes; an empty or null list
                // clears the selection.
                SelectedTab = (_tabs?.Any() ?? false) ? _tabs[0] : null;
                RaisePropertyChanged(() => IsSingleTab);
            }
        }

        protected TabsBaseViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(IDashboardArgs dashboardArgs)
        {
            // need for the Mobile analytics
            AnalyticsViewName = dashboardArgs.ParentAnalyticViewName;
            Tabs = GetTabs();
        }

        public override void Prepare()
        {
            Tabs = GetTabs();
        }

        public override async Task Initialize()
        {
            if (Tabs?.FirstOrDefault() == null)
                return;

            // Only the first tab is loaded here; the check above has already returned when the
            // first entry is missing.
            await Tabs[0].Initialize();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Tabs are torn down after the base, and only those that derive from BaseViewModel.
            Tabs?.OfType<BaseViewModel>().ToList().ForEach(tab => tab.ViewDestroy(viewFinishing));
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            Tabs?.OfType<BaseViewModel>().ToList().ForEach(tab => tab.ViewAppeared());
        }

        private void InitializeCommands()
        {
            SelectTabCommand = new MvxCommand<int>(SelectTab);
        }

        private void SelectTab(int index)
        {
            if (Tabs == null || index < 0 || Tabs.Count <= index)
            {
                return;
            }

            // The Initialize task is started without being awaited, so the selection switches
            // before the tab finishes loading.
            if (!Tabs[index].IsInitialized)
            {
                Tabs[index].Initialize();
            }

            SelectedTab = Tabs[index];
        }

        private void SetSelectedTab(ITabViewModel value)
        {
            if (_selectedTab == value)
            {
                return;
            }

            // Detaches from the old tab's items before switching, so changes there no longer raise
            // SelectedTabItems.
            if (_selectedTab?.TabItems != null)
            {
                _selectedTab.TabItems.CollectionChanged -= SelectedTabItemsWithGhostCollectionChanged;
            }

            if (!SetProperty(ref _selectedTab, value))
            {
                return;
            }

            RaisePropertyChanged(() => SelectedTabItems);
            RaisePropertyChanged(() => SelectedIndex);

            if (_selectedTab?.TabItems != null)
            {
                _selectedTab.TabItems.CollectionChanged += SelectedTabItemsWithGhostCollectionChanged;
            }
            
            SendSelectedTabAnalytic();
        }

        private void SendSelectedTabAnalytic()
        {
            // No event is sent when the selection was cleared or the tab has no type.
            if (SelectedTab?.TabType is null) return;
            
            var dict = new Dictionary<string, string>()
            {
                {"controlType", "tab"}, {"actionType", "dashboardChooseTab"}, {"tabType", SelectedTab.TabType.ToString()}, {"screenName", AnalyticsViewName}
            };

            AnalyticsService.TrackEvent("screen.click", "dashboardChooseTab", dict);
        }

        private void SelectedTabItemsWithGhostCollectionChanged(object sender, EventArgs args)
        {
            RaisePropertyChanged(() => SelectedTabItems);
        }
    }
}
