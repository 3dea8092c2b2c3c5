/*
 * Shows the service items of one dashboard tab, chosen by tab type and dashboard type. Prepare
 * stores the arguments, and Initialize then shows a loading item while it fetches tab info from
 * the tab service. Once the info arrives, Items and ShortcutItems are replaced, shortcut commands
 * are wired, analytics are tracked, and the top ghost collection and an empty-state item may be
 * added. A failure leaves a single error item whose retry runs Initialize again. Each shortcut
 * asks for confirmation in an alert and then opens a deeplink, or goes to the no-internet page
 * with a callback that retries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.Dashboard.Converters;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;

public class ServiceTabViewModel : TabViewModel<ServiceTabArgs>
{
    private readonly ITabService _tabService;
    private readonly IDeeplinkService _deeplinkService;
    private readonly IGhostItemFactory _ghostItemFactory;
    private readonly IDashboardGhostTypeConverter _dashboardGhostTypeConverter;
    private readonly IGhostService _ghostService;
    private readonly IDefaultGhostActionDescriptorProvider _defaultGhostActionDescriptorProvider;

    private DashboardType _dashboardType;
    private TabInfo? _tabInfo;
    /// <summary>
    /// Only the QuickPostpaid and QuickPrepaid dashboard types count as quick.
    /// </summary>
    private bool IsQuickDashboard => _dashboardType is DashboardType.QuickPostpaid or DashboardType.QuickPrepaid;
    /// <summary>
    /// True only for the InternetMobile tab on a quick dashboard, which is the one quick tab that
    /// still loads the top collection.
    /// </summary>
    private bool IsQuickInternetMobileServiceTab => TabType == DashboardTabType.InternetMobile && IsQuickDashboard;

    public ServiceTabViewModel(ITabService tabService,
        IDeeplinkService deeplinkService,
        IGhostItemFactory ghostItemFactory,
        IGhostService ghostService,
        IDashboardGhostTypeConverter dashboardGhostTypeConverter,
        IMvxMessenger messenger,
        IDefaultGhostActionDescriptorProvider defaultGhostActionDescriptorProvider,
        INotAcceptedContractService notAcceptedContractService) : base(messenger, notAcceptedContractService)
    {
        _deeplinkService = deeplinkService;
        _tabService = tabService;
        _ghostItemFactory = ghostItemFactory;
        _ghostService = ghostService;
        _dashboardGhostTypeConverter = dashboardGhostTypeConverter;
        _defaultGhostActionDescriptorProvider = defaultGhostActionDescriptorProvider;
    }

    /// <summary>
    /// Must run before Initialize, because the loading item, error item, tab load and analytics all
    /// read the dashboard type stored here. The name from the arguments is only a fallback if the
    /// tab info has none.
    /// </summary>
    public override void Prepare(ServiceTabArgs parameter)
    {
        Name = parameter.Name;
        TabType = parameter.DashboardTabType;
        _dashboardType = parameter.DashboardType;
        AnalyticsViewName = parameter.ParentAnalyticViewName;
    }

    public override async Task Initialize()
    {
        // Set before loading starts, so the flag stays true even when the load fails.
        IsInitialized = true;
        Items = new MvxObservableCollection<ITabItemViewModel>
        {
            CreateLoadingViewModel()
        };

        // On failure everything is replaced by one error item. Progress is hidden here because
        // LoadTabInfo may have shown it before the exception.
        await ExecFuncWithErrorCatch(LoadTabInfoAndAddGhostsIfApplicable, _ =>
        {
            Items = new MvxObservableCollection<ITabItemViewModel>
            {
                CreateErrorViewModel()
            };
            IsProgressVisible = false;
        });
    }

    protected override async Task<GhostCollectionViewModel> LoadGhostCollection()
    {
        // The ghost type comes from the pair of tab type and dashboard type. The factory then
        // combines the fetched ghosts, the default action for that type and the analytics view
        // name.
        var ghostType = _dashboardGhostTypeConverter.ConvertServiceTabInfoToGhostType(TabType,
            _dashboardType);
        var ghosts = await _ghostService.GetRemoteGhostsByTypeOrEmpty(ghostType, this);
        var defaultActionDescriptor = await _defaultGhostActionDescriptorProvider.GetDefaultActionDescriptorForUserType(ghostType);
        return _ghostItemFactory.CreateGhostItemCollection(ghostType, ghosts, defaultActionDescriptor, AnalyticsViewName);
    }

    private async Task LoadTabInfoAndAddGhostsIfApplicable()
    {
        try
        {
            await LoadTabInfo();

            // For example, Main with any tab loads the top collection, QuickPostpaid with Minutes
            // skips it, and QuickPrepaid with InternetMobile loads it.
            if (!IsQuickDashboard || IsQuickInternetMobileServiceTab)
            {
                LoadAndSetTopCollection();
            }

            // Runs after the load, so it sees the final Items.
            AddEmptyState();
        }
        catch (OttVasesNotApplicableException)
        {
            // This exception gives an empty tab with no error item and no empty-state item, unlike
            // other failures.
            Items = new MvxObservableCollection<ITabItemViewModel>();
            IsProgressVisible = false;
        }
    }

    private async Task LoadTabInfo()
    {
        IsProgressVisible = true;
        _tabInfo = await _tabService.GetServiceItemsForTab(_dashboardType, TabType, this);
        // A null tab info or a null item list becomes an empty collection, so Items is never null
        // after this step.
        Items = new MvxObservableCollection<ITabItemViewModel>(_tabInfo?.Items ?? Array.Empty<ITabItemViewModel>());
        ShortcutItems =
            new MvxObservableCollection<ITabItemViewModel>(_tabInfo?.ShortcutItems ??
                                                           Array.Empty<ITabItemViewModel>());
        // Name and Description keep their earlier values when the tab info has none.
        Name = _tabInfo?.Name ?? Name;
        Description = _tabInfo?.Description ?? Description;

        // Must follow the ShortcutItems assignment, because the commands are attached to the newly
        // created shortcut instances.
        InitializeChangeBillingAccountShortcutsCommands();
        // Analytics read Items, so they must run after Items is filled.
        TrackAnalyticsForServiceTab();

        IsProgressVisible = false;
    }

    private void InitializeChangeBillingAccountShortcutsCommands()
    {
        // Billing account shortcuts open the account detail deeplink.
        ShortcutItems.OfType<ServiceItemShortcutViewModel>().ToList().ForEach(billingAccountShortcut =>
        {
            billingAccountShortcut.SelectCommand = new MvxAsyncCommand(() =>
            {
                AnalyticsService.TrackTileClick("chooseAnotherBillingAccount", AnalyticsViewName, new()
                {
                    {"type", billingAccountShortcut.Type.ToString()}
                });
                return OpenServiceShortcutProduct(billingAccountShortcut.Product);
            });
        });
        
        // Device shortcuts send the same tile analytics but open the dashboard deeplink instead.
        ShortcutItems.OfType<ServiceDeviceItemShortcutViewModel>().ToList().ForEach(billingAccountShortcut =>
        {
            billingAccountShortcut.SelectCommand = new MvxAsyncCommand(() =>
            {
                AnalyticsService.TrackTileClick("chooseAnotherBillingAccount", AnalyticsViewName, new()
                {
                    {"type", billingAccountShortcut.Type.ToString()}
                });
                return OpenDeviceShortcutProduct(billingAccountShortcut.Product);
            });
        });
    }

    private void AddEmptyState()
    {
        // An empty-state item is added only on quick dashboards, only for tabs other than
        // InternetMobile, and only when there are no items. For example, QuickPrepaid with SmsMms
        // and zero items gets one.
        if (!Items.Any() && TabType != DashboardTabType.InternetMobile && IsQuickDashboard)
        {
            Items.Add(IoCExtensions.ConstructAndPrepareViewModel<EmptyServicesViewModel, DashboardTabType>(Mvx.IoCProvider, TabType));
        }
    }

    private ServiceItemLoadingViewModel CreateLoadingViewModel()
    {
        return new ServiceItemLoadingViewModel(_dashboardType);
    }

    private ServiceItemErrorViewModel CreateErrorViewModel()
    {
        // Retry calls Initialize again, which first puts the loading item back.
        return new ServiceItemErrorViewModel(new MvxAsyncCommand(Initialize), _dashboardType);
    }

    private void TrackAnalyticsForServiceTab()
    {
        // The parameter iterator is lazy, so an unmapped tab type throws during the foreach. An
        // unmapped dashboard type throws at the event name. Both are caught here and reported as
        // exceptions, so the tab load continues without this event.
        try
        {
            var propertiesForAnalyticsEvent = new Dictionary<string, string?>
            {
                {"screenName", AnalyticsViewName}
            };

            foreach (var analyticsParameterValue in GetServicesInfoAnalyticsParameterValues())
            {
                // Add throws on a duplicate key. None of the yielded keys is "screenName".
                propertiesForAnalyticsEvent.Add(analyticsParameterValue.Key, analyticsParameterValue.Value);
            }

            AnalyticsService.TrackInfo(GetAnalyticsEventNameForTab(), propertiesForAnalyticsEvent);
        }
        catch (UnexpectedAnalyticsCaseException e)
        {
            AnalyticsService.TrackException(e, AnalyticsViewName);
        }
    }

    private IEnumerable<KeyValuePair<string, string?>> GetServicesInfoAnalyticsParameterValues()
    {
        // Only ServiceItemViewModel entries count; shortcuts and other item kinds are ignored.
        var serviceItemViewModels = Items?.OfType<ServiceItemViewModel>().ToList();

        // The Fix tab reports three flags. For example, Internet and Tv items give "True", "True",
        // "False", using bool.ToString.
        if (TabType == DashboardTabType.Fix)
        {
            var hasInternetServices =
                serviceItemViewModels?.Any(item => item.Type == ServiceType.Internet).ToString() ?? false.ToString();
            var hasTvServices = serviceItemViewModels?.Any(item => item.Type == ServiceType.Tv).ToString() ?? false.ToString();
            var hasPhoneServices = serviceItemViewModels?.Any(item => item.Type == ServiceType.Phone).ToString() ?? false.ToString();

            yield return new("hasInternetServices", hasInternetServices);
            yield return new("hasTVServices", hasTvServices);
            yield return new("hasStationaryPhoneServices", hasPhoneServices);
            yield break;
        }

        var parameterName = GetAnalyticsParameterName();
        // Other tabs report a single flag that is true when there is any service item; a null
        // Items gives "False".
        var value = serviceItemViewModels?.Any().ToString() ?? false.ToString();
        yield return new(parameterName, value);
    }

    private string GetAnalyticsParameterName()
    {
        // Tab types missing from this switch throw, and TrackAnalyticsForServiceTab catches the
        // exception.
        return TabType switch
        {
            DashboardTabType.InternetMobile => "hasInternetServices",
            DashboardTabType.Minutes => "hasMinutesServices",
            DashboardTabType.SmsMms => "hasSmsServices",
            DashboardTabType.Devices => "hasDevicesServices",
            DashboardTabType.NonTelcoAdditives => "hasNonTelcoAdditivesServices",
            _ => throw new UnexpectedAnalyticsCaseException($"{nameof(TabType)}.{TabType}"),
        };
    }

    private string GetAnalyticsEventNameForTab()
    {
        // Prepaid and QuickPrepaid share one event name. Unlisted types throw.
        return _dashboardType switch
        {
            DashboardType.Main => "dashboardBillingAccountServices",
            DashboardType.QuickPostpaid => "dashboardPostpaidServices",
            DashboardType.Prepaid => "dashboardPrepaidServices",
            DashboardType.QuickPrepaid => "dashboardPrepaidServices",
            DashboardType.NonTelco => "dashboardNonTelcoServices",
            DashboardType.VasContract => "dashboardVasContractServices",
            _ => throw new UnexpectedAnalyticsCaseException($"{nameof(_dashboardType)}.{_dashboardType}")
        };
    }

    private Task OpenServiceShortcutProduct(Product product)
    {
        return HandleFuncAndErrors(async () =>
        {
            // Clears any earlier error before a new attempt.
            ErrorMessage = string.Empty;

            if (ConnectionService.GetNetworkState().IsConnected)
            {
                // The alert offers Yes and Cancel, and only the first button goes on to change the
                // account.
                var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new(Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_MESSAGE, AlertIcon.Info, Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_TITLE, Wording.YES, Wording.CANCEL, true, true));

                if (result.IsFirstButtonClicked)
                {
                    await ExecuteOrRememberFunction(() =>
                    {
                        // The click is tracked only after confirmation, at the same point the
                        // deeplink is handled.
                        AnalyticsService.TrackButtonClick("billingAccountChangeConfirmation", AnalyticsViewName);
                        return _deeplinkService.Handle(PrepareMyAccountDeeplinkUrl(product));
                    });
                }
            }
            else
            {
                // When offline, the callback reruns this whole method, so a retry checks the
                // connection and shows the alert again.
                await GoToNoInternetPage(() => OpenServiceShortcutProduct(product));
            }
        });
    }

    internal static string PrepareMyAccountDeeplinkUrl(Product product)
    {
        // A null product gives a null businessId value.
        return DeeplinkHelper.PrepareDefaultSchemeDeeplinkUrl("dashboard_detail", new()
        {
            { "businessId", product?.BusinessId }
        });
    }

    private Task OpenDeviceShortcutProduct(Product product)
    {
        // Same flow as OpenServiceShortcutProduct, except for the deeplink target.
        return HandleFuncAndErrors(async () =>
        {
            ErrorMessage = string.Empty;

            if (ConnectionService.GetNetworkState().IsConnected)
            {
                var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new(Wording
                    .PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_MESSAGE, AlertIcon.Info, Wording
                    .PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_TITLE, Wording.YES, Wording.CANCEL, true,
                    true));

                if (result.IsFirstButtonClicked)
                {
                    await ExecuteOrRememberFunction(() =>
                    {
                        AnalyticsService.TrackButtonClick("billingAccountChangeConfirmation", AnalyticsViewName);
                        return _deeplinkService.Handle(PrepareDashboardDeeplinkUrl(product));
                    });
                }
            }
            else
            {
                await GoToNoInternetPage(() => OpenDeviceShortcutProduct(product));
            }
        });
    }

    internal static string PrepareDashboardDeeplinkUrl(Product product)
    {
        // Uses the "dashboard" route rather than "dashboard_detail", with the same businessId
        // parameter.
        return DeeplinkHelper.PrepareDefaultSchemeDeeplinkUrl("dashboard", new()
        {
            { "businessId", product?.BusinessId }
        });
    }
}
