/*
 * Turns a remote action configuration into an async command and sends analytics for it. Create
 * hands the configuration to the base class, which builds commands for the common action types,
 * and throws when no command comes back. The internal web action is overridden here: it records
 * the click, then navigates to InternalWebViewModel with the configuration's address. Each
 * analytics event takes its name from the per-type mapping and carries the body, address and
 * message title of the configuration.
 */
using MvvmCross.Commands;
using System;
using RalbeFen.Core.Model.NavigationArgs;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableActions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Factories.RemoteAction
{
    public class RemoteActionCommandFactory : BaseActionCommandFactory<RemoteActionConfig>, IRemoteActionCommandFactory
    {
        /// <summary>
        /// The same navigation service is also handed to the base constructor; this copy is what
        /// HandleWebInternal uses for the internal web view.
        /// </summary>
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;

        /// <summary>
        /// Maps each action type to the analytics event name; a type missing here makes
        /// TrackActionClick throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<RemoteActionType, string> _actionToTelvilinNameMapping = new Dictionary<RemoteActionType, string>
        {
            { RemoteActionType.Deeplink, "remoteActionDeeplink" },
            { RemoteActionType.Email, "remoteActionEmail" },
            { RemoteActionType.Phone, "remoteActionPhone" },
            { RemoteActionType.Sms, "remoteActionSms" },
            { RemoteActionType.WebExternal, "remoteActionWebExternal" },
            { RemoteActionType.WebInternal, "remoteActionWebInternal" },
            { RemoteActionType.Drawer, "openDrawerWithInformationAction" },
        };
        
        public RemoteActionCommandFactory(IMoNavigationService navigationService,
            IPlatformUtils platformUtils,
            IDeeplinkService deeplinkService, 
            IAnalyticsService analyticsService) 
            : base(platformUtils, deeplinkService, navigationService)
        {
            _navigationService = navigationService;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for any action type the base class does not turn into
        /// a command, so callers should only pass known types.
        /// </summary>
        public IMvxAsyncCommand Create(RemoteActionConfig remoteActionConfiguration, string analyticsViewName)
        {
            // A successful TryResult is the only way Create returns normally, so every command
            // comes from the base class's common handling.
            if (TryCreateCommonActionTypesCommand(remoteActionConfiguration, analyticsViewName).TryResult(out var command))
            {
                return command;
            }

            throw new ArgumentOutOfRangeException();
        }

        protected override async Task HandleWebInternal(RemoteActionConfig actionItem, string analyticsViewName)
        { 
            // The click is recorded before navigation starts, so it is counted even if the
            // navigation afterwards fails.
            TrackActionClick(actionItem, analyticsViewName);
            // The address goes into WebViewArgs unchanged, with Wording.DETAILS and false as the
            // other two arguments.
            await _navigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(Wording.DETAILS, actionItem.Address, false));
        }

        protected override void TrackActionClick(RemoteActionConfig actionItem, string analyticsViewName)
        {
            // Null fields are sent as empty strings so the analytics payload always has all three
            // keys.
            _analyticsService.TrackButtonClick(_actionToTelvilinNameMapping[actionItem.Action], analyticsViewName,
                new Dictionary<string, string>
                {
                    { "remoteActionBody", actionItem.Body ?? string.Empty },
                    { "remoteActionAddress", actionItem.Address ?? string.Empty },
                    { "remoteActionMessageTitle", actionItem.MessageTitle ?? string.Empty },
                });
        }
    }
}
