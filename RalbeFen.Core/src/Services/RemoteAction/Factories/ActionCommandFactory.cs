/*
 * Turns a remote action descriptor, taken from a ghost or passed in directly, into a task or
 * command that first records a click event in analytics and then carries out the action. The
 * action is one of: open an external URL, navigate to the internal web view, hand a deeplink to
 * the deeplink service, or open a ghost drawer. Every public entry point ends in
 * PrepareActionCommand. Link values are processed once, before tracking, so the tracked value and
 * the opened URL are the same string. Command variants capture their arguments and do nothing
 * until executed, and the first-matching variants look up the ghost only at that point.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Drawers.Args;
using RalbeFen.Core.ViewModel.Drawers;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using Ghost = RalbeFen.Core.Model.RemoteAction.Ghost;
using Utils_Interfaces_IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    /// <summary>
    /// Builds ghost actions on top of the platform, deeplink, navigation, analytics and ghost
    /// services that the constructor receives.
    /// </summary>
    public class ActionCommandFactory : IActionCommandFactory
    {
        private readonly Utils_Interfaces_IPlatformUtils _platformUtils;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IGhostService _ghostService;

        public ActionCommandFactory(Utils_Interfaces_IPlatformUtils platformUtils, IDeeplinkService deeplinkService, IMoNavigationService navigationService, IAnalyticsService analyticsService, IGhostService ghostService)
        {
            _platformUtils = platformUtils;
            _deeplinkService = deeplinkService;
            _navigationService = navigationService;
            _analyticsService = analyticsService;
            _ghostService = ghostService;
        }

        /// <summary>
        /// The ghost is captured in the lambda, so its action, event and navigation happen only
        /// when the command is executed.
        /// </summary>
        public IMvxAsyncCommand CreateGhostActionCommand(Ghost ghost)
        {
            return new MvxAsyncCommand(() => CreateGhostActionTask(ghost));
        }

        public async Task CreateGhostActionTask(Ghost ghost)
        {
            // Null event name and parameters make PrepareActionCommand fall back to "ghostClick"
            // and to generated parameters that include this ghost's offer id and code.
            await PrepareActionCommand(ghost.Config, null, null, ghost);
        }

        public async Task CreateGhostActionTaskByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "")
        {
            // The ghost is resolved from the type, view model and business id at call time, not
            // when the command was created.
            var ghost = await _ghostService.GetGhost(ghostType, viewModel, businessId);
            await PrepareActionCommand(ghost.Config, null, null, ghost);
        }

        public IMvxAsyncCommand CreateGhostActionCommandByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "")
        {
            // AnalyticsViewName is read while the command is built, so the view model must be
            // non-null here and not only at execution.
            return new AnalyticsAsyncCommand(() => CreateGhostActionTaskByFirstMatchingGhost(ghostType, viewModel, businessId), "ghostClick", viewModel.AnalyticsViewName);
        }

        public IMvxAsyncCommand CreateGhostActionCommand(ActionDescriptor actionDescriptor, GhostAnalyticsInfo ghostAnalyticsInfo = null)
        {
            // No ghost reaches PrepareActionCommand on this path, so the generated event
            // parameters carry no offer id or code.
            return new MvxAsyncCommand(() => PrepareActionCommand(actionDescriptor));
        }

        public Task CreateGhostActionTask(ActionDescriptor actionDescriptor, string eventName = null, Dictionary<string, string> eventParameters = null)
        {
            // A non-null eventParameters dictionary replaces the generated one entirely, and a
            // non-null eventName replaces "ghostClick".
            return PrepareActionCommand(actionDescriptor, eventName, eventParameters);
        }

        private async Task PrepareActionCommand(ActionDescriptor actionDescriptor, string eventName = null, Dictionary<string, string> eventParameters = null,
                                                Ghost ghost = null)
        {
            // For Link actions this is the value with encoded extra parameters added. For every
            // other action type it is the raw Value.
            var processedLink = GetProcessedDescriptorLink(actionDescriptor);
            eventName ??= "ghostClick";
            eventParameters ??= CreateEventParameters(actionDescriptor, ghost, processedLink);

            // Tracking happens before the switch, so the click is recorded even for action types
            // that fall to the default branch and do nothing.
            _analyticsService.TrackEvent("screen.click", eventName, eventParameters);

            switch (actionDescriptor.ActionType)
            {
                case ActionType.Link:
                    // A Link whose category is neither External nor Internal is tracked but
                    // otherwise ignored.
                    if (actionDescriptor.Category == ActionCategory.External)
                    {
                        _platformUtils.OpenUrl(processedLink);
                    }
                    else if (actionDescriptor.Category == ActionCategory.Internal)
                    {
                        await _navigationService
                              .Navigate<ViewModel.InternalWeb.InternalWebViewModel, WebViewArgs>(
                                   new WebViewArgs(processedLink, actionDescriptor.IsIdentityNeeded, WebViewUrlParametersType.Ghost));
                    }

                    break;
                case ActionType.Deeplink:
                    // The raw Value is used here. It equals processedLink anyway, because only
                    // Link values are processed.
                    await _deeplinkService.Handle(actionDescriptor.Value);
                    break;
                // GhostConfig may be null. The resulting null drawer is ignored by
                // OpenGhostDrawer, so the click is tracked and nothing opens.
                case ActionType.Drawer: await OpenGhostDrawer(actionDescriptor.GhostConfig?.GhostDrawer); break;

                default: return;
            }
        }

        /// <summary>
        /// Copies the drawer's title and item list into navigation args and opens the ghost drawer
        /// view model. A null drawer returns without navigating.
        /// </summary>
        private async Task OpenGhostDrawer(GhostDrawer ghostDrawer)
        {
            if (ghostDrawer == null)
                return;

            var drawerNavigationArgs = new DrawerWithNavigationButtonArgs
            {
                Title = ghostDrawer.Title,
                ItemsList = ghostDrawer.ItemsList
            };

            await _navigationService.Navigate<GhostDrawerViewModel, DrawerWithNavigationButtonArgs>(drawerNavigationArgs);
        }

        /// <summary>
        /// Example: an External Link ghost whose Code is "C1" gives seven entries: the five fixed
        /// ones, ghostOfferId from its Uuid, and ghostOfferCode "C1". With a null ghost only the
        /// five fixed entries remain.
        /// </summary>
        private static Dictionary<string, string> CreateEventParameters(ActionDescriptor actionDescriptor, Ghost ghost, string processedLink)
        {
            // ghostValue holds the processed link, so appended parameters are visible in
            // analytics.
            var eventParameters = new Dictionary<string, string>
            {
                { "controlType", "ghost" },
                { "actionType", "ghostClick" },
                { "ghostAction", actionDescriptor.ActionType.ToString() },
                { "ghostCategory", actionDescriptor.Category.ToString() },
                { "ghostValue", processedLink },
            };

            if (ghost != null)
            {
                if (ghost.Uuid.ToString() != null)
                {
                    eventParameters.Add("ghostOfferId", ghost.Uuid.ToString());
                }
            }

            // The code is added only when a ghost exists and its Code is non-null.
            if (ghost?.Code != null)
            {
                eventParameters.Add("ghostOfferCode", ghost.Code);
            }
            return eventParameters;
        }

        /// <summary>
        /// Only Link actions get extra parameters. Each parameter value is encoded with its own
        /// EncodingAlgorithm before being handed, keyed by name, to AddParametersToLinkIfNotSet.
        /// </summary>
        private static string GetProcessedDescriptorLink(ActionDescriptor actionDescriptor)
        {
            var unprocessedActionValue = actionDescriptor.Value;
            if (actionDescriptor.ActionType == ActionType.Link)
            {
                // ToDictionary throws on two parameters with the same ParameterName. Null
                // AdditionalParameters yields an empty dictionary instead.
                var parameters = actionDescriptor.AdditionalParameters?.ToDictionary(
                        parameterToKey => parameterToKey.ParameterName,
                        parameterToValue => parameterToValue.ParameterValue.Encode(parameterToValue.EncodingAlgorithm))
                 ?? new Dictionary<string, string>();

                return unprocessedActionValue.AddParametersToLinkIfNotSet(parameters);
            }

            return unprocessedActionValue;
        }
    }
}
