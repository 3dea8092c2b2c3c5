/*
 * Drives the main tabbed dashboard, combining deep link handling, a navigation bar child view
 * model, refresh messages and externally requested tab changes. On the first appearance it checks
 * whether a deep link asks for another account context. If so, it tries to switch, and when the
 * switch fails it initializes the dashboard. Unless a switch succeeded, it then processes the
 * stored deep link. Initialization resets the active product, loads the navigation bar and the
 * tabbed items, then may suggest rating the app. A tab requested before the tabs exist is parked
 * in _setTabOnTabsAssigned and applied once CreateDashboardItems has built them.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.AppRate;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard;

public class DashboardViewModel
    : BaseDashboardWithTabsViewModel
    , IManualInitializationViewModel
    , IChangePresentationParameterHandlerViewModel
    , IMainDashboardViewModel
{
    private readonly IMvxMessenger _messenger;
    private readonly IDashboardService _dashboardService;
    private readonly IAppRateService _appRateService;
    private readonly IDeeplinkService _deeplinkService;
    private readonly IDashboardNavigationBarViewModel _navigationBarViewModel;

    private MvxSubscriptionToken _token;
    /// <summary>
    /// Holds a tab requested through OnChangedPresentation while DashboardContentTabs had no tabs.
    /// It is null when nothing is pending.
    /// </summary>
    private DashboardTabType? _setTabOnTabsAssigned;

    public IDashboardNavigationBarViewModel NavigationBarViewModel
    {
        get => _navigationBarViewModel;
        private init => SetProperty(ref _navigationBarViewModel, value);
    }

    public override string AnalyticsViewName { get; set; } = "DashboardView";

    public DashboardViewModel(
        IDashboardService dashboardService,
        IMvxMessenger messenger,
        IAppRateService appRateService,
        IDeeplinkService deeplinkService,
        ITaskAdapter taskAdapter,
        IDashboardNavigationBarViewModel navigationBarViewModel,
        IBreakingNewsService breakingNewsService,
        IGiftOfferService giftOfferService,
        IGiftOfferCommandFactory giftOfferCommandFactory
    ) : base(taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
    {
        _dashboardService = dashboardService;
        _appRateService = appRateService;
        _deeplinkService = deeplinkService;
        _messenger = messenger;
        NavigationBarViewModel = navigationBarViewModel;
    }

    public override async void ViewAppearing()
    {
        // Later appearances skip base.ViewAppearing and all deep link handling.
        if (!IsFirstVisited)
        {
            return;
        }

        base.ViewAppearing();

        var (changeAccountContext, selectPhone) = await _deeplinkService.GetChangeAccountContextType();

        if (changeAccountContext != ChangeAccountContext.Default)
        {
            if (await _deeplinkService.TryChangeUserContext(changeAccountContext, selectPhone))
            {
                return;
            }
            // This is reached only when the context switch failed. TryInitializeDashboard rereads
            // the context type itself and does nothing unless the service now reports Default.
            await TryInitializeDashboard();
        }

        await _deeplinkService.HandleStoredDeeplinkAndSetAsRead();
    }

    /// <summary>
    /// Passes this view's analytics name, so the navigation bar tracks its taps under
    /// DashboardView.
    /// </summary>
    public override void Prepare() => NavigationBarViewModel.Prepare(AnalyticsViewName);

    public override void ViewAppeared()
    {
        base.ViewAppeared();

        if (_token is null)
        {
            _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async refreshMessage =>
            {
                // The message names a target type. This dashboard reloads its tabs when that type
                // is its own type, a base type of it or an interface it implements.
                if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
                {
                    await DashboardContentTabs.Initialize();
                }
            });
        }
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }

    /// <summary>
    /// Completes immediately; no manual initialization work is done here.
    /// </summary>
    public Task StartInitialization() => Task.FromResult(true);

    protected override void CreateDashboardItems()
    {
        base.CreateDashboardItems();

        // If the selected tab is Mobile but the user has no mobile product, the Fix tab is
        // selected instead.
        if (_dashboardService.IsAnyMobileProduct() == false && DashboardContentTabs.SelectedTab?.TabType == DashboardTabType.Mobile)
        {
            SetFixTab();
        }

        // A pending tab request is applied last, so it overrides the Fix tab fallback.
        if (_setTabOnTabsAssigned.HasValue)
        {
            SetInitialTab(_setTabOnTabsAssigned.Value);
        }
    }

    protected override async Task TryInitializeDashboard()
    {
        var (changeAccountContextType, _) = await _deeplinkService.GetChangeAccountContextType();

        if (changeAccountContextType != ChangeAccountContext.Default)
        {
            return;
        }

        SetInitValues();
        await NavigationBarViewModel.Initialize();
        await base.TryInitializeDashboard();

        // This runs only after both the dashboard and the navigation bar have finished
        // initializing.
        await _appRateService.SuggestAppRateIfMeetsConditions();
    }

    protected override DashboardItemsGroup GetItems() => _dashboardService.GetItems(AnalyticsViewName);

    private void SetFixTab()
    {
        var tabToSelect = DashboardContentTabs.Tabs
            .ToList()
            .Where(t => t.TabType == DashboardTabType.Fix)
            .ToList()
            .FirstOrDefault();

        var itabToSelect = DashboardContentTabs.Tabs.IndexOf(tabToSelect);

        if (tabToSelect is null) return;

        // Selection goes through the tabs' SelectTabCommand, which takes an index rather than the
        // tab itself.
        DashboardContentTabs.SelectTabCommand.Execute(itabToSelect);
    }

    private void SetInitValues()
    {
        _dashboardService.ResetActiveProduct();
        Title = _dashboardService.GetUserWelcomeTitle();
    }

    public void OnChangedPresentation(object parameter)
    {
        // Parameters of any other type are ignored.
        if (parameter is not DashboardTabType dashboardTabType)
        {
            return;
        }

        if (DashboardContentTabs?.Tabs is null)
        {
            _setTabOnTabsAssigned = dashboardTabType;
            return;
        }

        SetInitialTab(dashboardTabType);
    }

    private void SetInitialTab(DashboardTabType dashboardTabType)
    {
        // The pending request is cleared first, so it is applied at most once, even when the
        // requested tab type is absent.
        _setTabOnTabsAssigned = null;

        var tabToSelect = DashboardContentTabs?.Tabs?
            .FirstOrDefault(tab => tab.TabType == dashboardTabType);

        if (tabToSelect is null)
        {
            return;
        }

        var indexToSelect = DashboardContentTabs.Tabs.IndexOf(tabToSelect);

        DashboardContentTabs.SelectTabCommand.Execute(indexToSelect);
    }
}
