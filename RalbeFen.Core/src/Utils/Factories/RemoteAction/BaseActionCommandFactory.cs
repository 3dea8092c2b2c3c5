/*
 * Builds an MvvmCross async command for a remotely configured action, choosing by its action type
 * among web, SMS, email, deeplink, phone and drawer actions. Subclasses supply the in-app web
 * handling and the analytics click tracking. Every command except WebInternal, which is handed
 * fully to the subclass, calls TrackActionClick before doing its action. Types outside this set
 * give an empty Attempt, which leaves them to the caller.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableActions;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Drawers;
using RalbeFen.Core.ViewModel.Drawers.Args;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Factories.RemoteAction
{
    public abstract class BaseActionCommandFactory<TRemoteActionConfig> 
        where TRemoteActionConfig : IRemoteActionConfig
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IMoNavigationService _navigationService;

        protected BaseActionCommandFactory(IPlatformUtils platformUtils,
            IDeeplinkService deeplinkService,
            IMoNavigationService navigationService)
        {
            _platformUtils = platformUtils;
            _deeplinkService = deeplinkService;
            _navigationService = navigationService;
        }
        
        protected Attempt<IMvxAsyncCommand> TryCreateCommonActionTypesCommand(TRemoteActionConfig remoteActionConfiguration, string analyticsViewName)
        {
            // The lambdas capture the configuration and view name; nothing runs and no click is
            // tracked until the command executes, and each execution tracks again.
            var command = remoteActionConfiguration.Action switch
            {
                RemoteActionType.WebInternal => new MvxAsyncCommand(() => HandleWebInternal(remoteActionConfiguration, analyticsViewName)),
                RemoteActionType.WebExternal => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(remoteActionConfiguration, analyticsViewName);
                    _platformUtils.OpenUrl(remoteActionConfiguration.Address);
                    // The platform call's result is not awaited; awaiting a completed
                    // Task.FromResult only gives the async lambda something to await, so the
                    // command finishes right after the call returns.
                    await Task.FromResult(true);
                }),
                RemoteActionType.Sms => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(remoteActionConfiguration, analyticsViewName);
                    _platformUtils.OpenSms(remoteActionConfiguration.Address, remoteActionConfiguration.Body);
                    await Task.FromResult(true);
                }),
                RemoteActionType.Email => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(remoteActionConfiguration,analyticsViewName);
                    _platformUtils.OpenEmail(remoteActionConfiguration.Address, remoteActionConfiguration.MessageTitle, remoteActionConfiguration.Body);
                    await Task.FromResult(true);
                }),
                RemoteActionType.Deeplink => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(remoteActionConfiguration, analyticsViewName);
                    // Unlike the platform branches, this command's task completes only when the
                    // deeplink service has finished handling the address.
                    await _deeplinkService.Handle(remoteActionConfiguration.Address);
                }),
                RemoteActionType.Phone => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(remoteActionConfiguration, analyticsViewName);
                    _platformUtils.OpenDialer(remoteActionConfiguration.Address);
                    await Task.FromResult(true);
                }),
                RemoteActionType.Drawer => new MvxAsyncCommand(() => HandleDrawer(remoteActionConfiguration, analyticsViewName)),
                _ => null
            };
            
            // Null here comes only from the default arm, so an empty Attempt means the action type
            // was not one of those handled above.
            return command is not null
                ? new Attempt<IMvxAsyncCommand>(command)
                : new Attempt<IMvxAsyncCommand>();
        }

        /// <summary>
        /// Maps MessageTitle to the drawer title and RichTextBody to its message, then returns the
        /// navigation task so the command waits on the drawer navigation.
        /// </summary>
        private Task HandleDrawer(TRemoteActionConfig config, string analyticsViewName)
        {
            TrackActionClick(config, analyticsViewName);
            var args = new DrawerWithInformationConfigArgs
            {
                Title = config.MessageTitle,
                Message = config.RichTextBody
            };

            return _navigationService.Navigate<DrawerWithInformationViewModel, DrawerWithInformationConfigArgs>(args);
        }
        protected abstract Task HandleWebInternal(TRemoteActionConfig config, string analyticsViewName);
        
        protected abstract void TrackActionClick(TRemoteActionConfig remoteActionConfig, string analyticsViewName);
    }
}
