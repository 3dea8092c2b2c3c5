/*
 * Hosts the discover screen as a set of tab pages. StartInitialization fetches the tabs, builds
 * one prepared page per tab, initializes all pages concurrently and shows the tab strip only when
 * there is more than one tab. It then marks the first page as selected and jumps to any tab id
 * that was requested. A tab id arriving through OnChangedPresentation is stored and applied
 * immediately if pages exist, otherwise at the end of initialization. View lifecycle calls are
 * forwarded to every page, and a messenger subscription removes a given section from all tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover
{
    public abstract class BaseDiscoverViewModel : BaseViewModel, IManualInitializationViewModel,
        IPromotionCacheRefreshableViewModel, IPagedViewModel, IChangePresentationParameterHandlerViewModel
    {
        private readonly IDiscoverService _discoverService;
        private readonly IMvxMessenger _messenger;
        private readonly IUserService _userService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        private readonly IPlatformUtils _platformUtils;

        /// <summary>
        /// Exposed to subclasses through RefreshToken; ViewDestroy unsubscribes whatever token is
        /// stored here.
        /// </summary>
        private MvxSubscriptionToken _refreshToken;

        protected MvxSubscriptionToken RefreshToken
        {
            get => _refreshToken;
            set => _refreshToken = value;
        }
        
        private MvxSubscriptionToken _removeItemMessageToken;
        
        private MvxObservableCollection<BasePageViewModel> _pages;

        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        private bool _areTabsVisible;

        public bool AreTabsVisible
        {
            get => _areTabsVisible;
            private set => SetProperty(ref _areTabsVisible, value);
        }

        private int _selectedIndex;

        private string _tabId;


        private int _previousIndex;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // The old index is captured before the change so the previously selected page can
                // be cleared afterwards.
                _previousIndex = _selectedIndex;
                if (!SetProperty(ref _selectedIndex, value)) return;

                // Example: moving from 0 to 2 sends analytics for tab page 2, then clears
                // IsTabSelected on page 0 and sets it on page 2. Setting the current value again
                // does nothing further.
                if(SendTabIdToAnalyticsIfPageExist(value))
                {
                    ToggleTabsSelection(_previousIndex,_selectedIndex);
                }
            }
        }

        public bool IsB2B()
        {
            var user = _userService.ActiveUser;
            // A missing active user counts as not B2B.
            return user != null && !user.IsIndividual;
        }

        protected BaseDiscoverViewModel(IDiscoverService discoverService, IMvxMessenger messenger, 
            IUserService userService, IMvxIoCProvider mvxIoCProvider, IPlatformUtils platformUtils)
        {
            _discoverService = discoverService;
            _messenger = messenger;
            _userService = userService;
            _mvxIoCProvider = mvxIoCProvider;
            _platformUtils = platformUtils;

            // The title is chosen once, at construction, from the active user at that moment.
            Title = IsB2B() ? Wording.PAGE_DISCOVER_B2B_TITLE : Wording.PAGE_DISCOVER_TITLE;
            // The handler runs on a thread-pool thread, so section removal happens off the UI
            // thread.
            _removeItemMessageToken ??= _messenger.SubscribeOnThreadPoolThread((RemoveDiscoverItemMessage message) =>
            {
                RemoveDiscoverSectionIfExists(message.ItemToRemove);
            });
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Both subscriptions are released only when the view is finishing, per the extension's
            // viewFinishing flag.
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _refreshToken);
            _messenger.UnsubscribeIfViewFinishing<RemoveDiscoverItemMessage>(viewFinishing, _removeItemMessageToken);
            base.ViewDestroy(viewFinishing);
        }

        public Task StartInitialization()
        {
            return HandleFuncAndErrors(InitializeOffers, () => IsProgressVisible = false);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // Lifecycle calls can arrive before StartInitialization has built the pages, so a null
            // list is skipped.
            if (Pages == null) return;

            foreach (var page in Pages)
            {
                page.ViewAppearing();
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (Pages == null) return;

            foreach (var page in Pages)
            {
                page.ViewAppeared();
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            // Clearing the stored id means a later initialization does not jump to a tab requested
            // before the view disappeared.
            _tabId = string.Empty;

            if (Pages == null) return;

            foreach (var page in Pages)
            {
                page.ViewDisappeared();
            }
        }

        public void OnChangedPresentation(object parameter)
        {
            // Anything that is not a non-empty string is ignored, and the stored id stays as it
            // was.
            if (parameter is not string tabId || string.IsNullOrEmpty(tabId))
            {
                return;
            }

            _tabId = tabId;

            // Before the pages exist, the id is only stored; InitializeOffers applies it once the
            // pages are built.
            if (Pages != null)
            {
                GoToSentTabId();
            }
        }

        protected override Task HandleDemoException(Action afterExecuteFunc)
        {
            afterExecuteFunc?.Invoke();
            // The callback runs before the demo alert is shown, so the progress state is reset
            // first.
            return GoToDemoAlert();
        }

        protected virtual IEnumerable<BasePageViewModel> CreateTabPages(IEnumerable<OfferTab> tabs)
        {
            // Each tab gets its own DiscoverTabViewModel prepared with that tab, so Prepare sets
            // the page's Tab and Title.
            return tabs.Select(tab => _mvxIoCProvider.ConstructAndPrepareViewModel<DiscoverTabViewModel, OfferTab>(tab));
        }

        protected virtual Task<List<OfferTab>> GetTabs()
        {
            // The view model passes itself to the service call.
            return _discoverService.GetTabs(this);
        }

        private async Task InitializeOffers()
        {
            IsProgressVisible = true;
            var tabs = await GetTabs();
            // Pages is assigned before the pages initialize, so the bound view receives the
            // collection while their content is still loading.
            Pages = new MvxObservableCollection<BasePageViewModel>(CreateTabPages(tabs));
            // Every page starts initializing at once, and the method waits for all of them to
            // finish.
            await Task.WhenAll(Pages.Select(page => page.Initialize()).ToList());
            // With one tab the strip stays hidden; for example, three tabs make it visible.
            AreTabsVisible = tabs.Count > 1;

            InitializeFirstPageAsSelected();
            // Runs after the first page is marked, so a requested tab overrides the default
            // selection through SelectedIndex.
            GoToSentTabId();
        }

        private void InitializeFirstPageAsSelected()
        {
            var firstPage = Pages?.First();
            if (firstPage != null)
            {
                firstPage.IsTabSelected = true;
            }
        }

        private void ToggleTabsSelection(int previousIndex, int currentIndex)
        {
            Pages[previousIndex].IsTabSelected = false;
            // Indexes refer to Pages directly.
            Pages[currentIndex].IsTabSelected = true;
        }

        private void GoToSentTabId()
        {
            // A non-numeric id such as "abc" fails TryParse and leaves the selection unchanged.
            if (string.IsNullOrEmpty(_tabId) || !int.TryParse(_tabId, out var tabId)) return;

            // Only tabs types has a Tab property
            var page = Pages.FirstOrDefault(page => ((DiscoverTabViewModel)page).Tab.Id == tabId);

            // An unknown id matches no page and leaves the selection as it is.
            var requestedIndex = Pages.IndexOf(page);
            if (requestedIndex < 0) return;
            // Assigning through the property also sends analytics and updates the selection flags.
            SelectedIndex = requestedIndex;
        }

        private void RemoveDiscoverSectionIfExists(IDiscoverSectionViewModel discoverSectionViewModel)
        {
            // Only DiscoverTabViewModel pages hold offer sections; with no pages the loop has
            // nothing to visit.
            var tabs = Pages?.OfType<DiscoverTabViewModel>().ToList() ?? new List<DiscoverTabViewModel>();

            foreach (var tab in tabs)
            {
                if (_platformUtils.DeviceType == DeviceType.Android)
                {
                    // On Android the section list is copied, the item is removed from the copy,
                    // and the whole collection is replaced; the replace happens even when the item
                    // was not present.
                    var sections = tab.OfferItemsCollection?.OfferSections.ToList() ?? new List<IDiscoverSectionViewModel>();
                    sections.Remove(discoverSectionViewModel);
                    tab.OfferItemsCollection?.OfferSections.ReplaceWith(sections);
                }
                else
                {
                    // On other platforms the item is removed in place; an absent item leaves the
                    // collection unchanged.
                    tab.OfferItemsCollection?.OfferSections.Remove(discoverSectionViewModel);
                }
            }
        }


        /// <summary>
        /// Sends the tabId to the analytics if the page for that index is not null
        /// </summary>
        /// <param name="value">The index of the tab of the page</param>
        /// <returns>Represents if the tracking event was sent or not</returns>
        private bool SendTabIdToAnalyticsIfPageExist(int value)
        {
            // The index counts only DiscoverTabViewModel pages; an out-of-range index yields null
            // and no tracking.
            var newPage = Pages.OfType<DiscoverTabViewModel>().ElementAtOrDefault(value);

            if (newPage == null)
                return false;
            
            // The tab's numeric id, not the index, is sent under the "tabId" key.
            var tabNumber = newPage.Tab.Id.ToString();
            var parameters = new Dictionary<string, string>
            {
                ["tabId"] = tabNumber
            };

            AnalyticsService.TrackView(AnalyticsViewName, parameters);
            return true;
        }

    }
}
