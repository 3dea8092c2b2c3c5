/*
 * Turns remote action descriptors, usually a ghost's Config, into commands or tasks that log a
 * click event and then carry out the action. Every public entry point ends in
 * PrepareActionCommand. That method builds the processed link, sends one "screen.Click" analytics
 * event, and then either opens an external URL, navigates to the internal web view, or hands a
 * deeplink to the deeplink service. Ghost-based overloads pass the ghost along so its id and code
 * reach the event parameters. The by-first-matching-ghost variants fetch the ghost from the ghost
 * service only when they execute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Utils.Interfaces;
using System;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class ActionCommandFactory : IActionCommandFactory
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IMvxNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IGhostService _ghostService;

        public ActionCommandFactory(IPlatformUtils platformUtils,
            IDeeplinkService deeplinkService,
            IMvxNavigationService navigationService,
            IAnalyticsService analyticsService,
            IGhostService ghostService)
        {
            _platformUtils = platformUtils;
            _deeplinkService = deeplinkService;
            _navigationService = navigationService;
            _analyticsService = analyticsService;
            _ghostService = ghostService;
        }

        /// <summary>
        /// The command captures the ghost and runs its action each time it executes; nothing runs
        /// when the command is created.
        /// </summary>
        public IMvxAsyncCommand CreateGhostActionCommand(Ghost ghost)
        {
            return new MvxAsyncCommand(() => CreateGhostActionTask(ghost));
        }

        public async Task CreateGhostActionTask(Ghost ghost) =>
            await PrepareActionCommand(ghost.Config, ghost: ghost);

        /// <summary>
        /// The ghost is looked up when the task runs, by type, view model and business id (empty by
        /// default), and its Config is then run like any other ghost action.
        /// </summary>
        public async Task CreateGhostActionTaskByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "")
        {
            var ghost = await _ghostService.GetGhost(ghostType, viewModel, businessId);

            await PrepareActionCommand(ghost.Config, ghost: ghost);
        }

        /// <summary>
        /// Wraps the lookup-and-run task in an AnalyticsAsyncCommand given the "ghostClick" name
        /// and the view model's analytics view name.
        /// </summary>
        public IMvxAsyncCommand CreateGhostActionCommandByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "") =>
            new AnalyticsAsyncCommand(() => CreateGhostActionTaskByFirstMatchingGhost(ghostType, viewModel, businessId), "ghostClick",
                viewModel.AnalyticsViewName);

        public IMvxAsyncCommand CreateGhostActionCommand(ActionDescriptor actionDescriptor, GhostAnalyticsInfo ghostAnalyticsInfo = null) =>
            new MvxAsyncCommand(() => PrepareActionCommand(actionDescriptor));

        /// <summary>
        /// A non-null eventName replaces the default "ghostClick", and non-null eventParameters
        /// replace the set from CreateEventParameters; each is replaced independently of the other.
        /// </summary>
        public Task CreateGhostActionTask(ActionDescriptor actionDescriptor, string eventName = null, Dictionary<string, string> eventParameters = null) =>
            PrepareActionCommand(actionDescriptor, eventName, eventParameters);

        /// <summary>
        /// ghost is null on descriptor-only paths, so both ghost?. expressions yield null and reach
        /// AddIfNotNull as null values.
        /// </summary>
        private static Dictionary<string, string> CreateEventParameters(
            ActionDescriptor actionDescriptor,
            Ghost ghost,
            string processedLink) =>
            new Dictionary<string, string>
            {
                { "controlType", "ghost"},
                { "actionType", "ghostClick"},
                { "ghostAction", actionDescriptor.ActionType.ToString()},
                { "ghostCategory", actionDescriptor.Category.ToString()},
                { $"ghostValue", processedLink},
            }.AddIfNotNull("ghostOfferId", ghost?.Uuid.ToString()).AddIfNotNull("ghostOfferCode", ghost?.Code);

        private async Task PrepareActionCommand(
            ActionDescriptor actionDescriptor,
            string eventName = null,
            Dictionary<string, string> eventParameters = null,
            Ghost ghost = null)
        {
            // The link is processed before tracking so the logged ghostValue is the same string
            // that is later opened or navigated to.
            var processedLink = GetProcessedDescriptorLink(actionDescriptor);
            eventName ??= "ghostClick";
            eventParameters ??= CreateEventParameters(actionDescriptor, ghost, processedLink);

            // Tracking happens before the switch, so an action that is neither Link nor Deeplink,
            // or a Link whose category is neither External nor Internal, is still logged but does
            // nothing else.
            _analyticsService.TrackEvent("screen.Click", eventName, eventParameters);

            switch (actionDescriptor.ActionType)
            {
                case ActionType.Link:
                    if (actionDescriptor.Category == ActionCategory.External)
                    {
                        _platformUtils.OpenUrl(processedLink);
                    }
                    else if (actionDescriptor.Category == ActionCategory.Internal)
                    {
                        await _navigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(processedLink, actionDescriptor.IsIdentityNeeded, Enums.WebViewUrlParametersType.Ghost));
                    }

                    break;

                case ActionType.Deeplink:
                    // The raw Value is used here; for non-Link types GetProcessedDescriptorLink
                    // returns it unchanged anyway.
                    await _deeplinkService.Handle(actionDescriptor.Value);
                    break;
            }
        }

        private static string GetProcessedDescriptorLink(ActionDescriptor actionDescriptor)
        {
            // Only Link actions get parameters added; deeplinks and other types pass through as
            // they are.
            if (actionDescriptor.ActionType != ActionType.Link)
            {
                return actionDescriptor.Value;
            }

            // Each additional parameter maps its name to its value, encoded with its own
            // EncodingAlgorithm. A null list gives an empty dictionary, while two parameters with
            // the same name make ToDictionary throw ArgumentException.
            var parameters = actionDescriptor
                    .AdditionalParameters?
                    .ToDictionary(parameterToKey => parameterToKey.ParameterName, parameterToValue => parameterToValue.ParameterValue.Encode(parameterToValue.EncodingAlgorithm))
                    ?? new Dictionary<string, string>();

            return actionDescriptor.Value.AddParametersToLinkIfNotSet(parameters);
        }
    }
}
