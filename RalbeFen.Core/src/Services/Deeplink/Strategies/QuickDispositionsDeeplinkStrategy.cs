/*
 * When dispositions are enabled in remote config, shows an empty-state alert saying a full login
 * is needed. The alert's button stores the deeplink URL in the shared stored-deeplink provider,
 * then opens the login screen prefilled with the active user's email. If the user discards the
 * login attempt, the stored URL is cleared again. Order matters: the URL is stored before login
 * starts and is cleared only after login returns.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickDispositionsDeeplinkStrategy : IDeeplinkStrategy<QuickDispositionsDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickDispositionsDeeplinkTarget;

        private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMoNavigationService _navigationService;
        private readonly IUserService _userService;

        /// <inheritdoc />
        public QuickDispositionsDeeplinkStrategy(IAppRemoteConfigService remoteConfigService, IMoNavigationService navigationService,
            IUserService userService, IStoredDeeplinkProvider storedDeeplinkProvider)
        {
            _remoteConfigService = remoteConfigService;
            _navigationService = navigationService;
            _userService = userService;
            _storedDeeplinkProvider = storedDeeplinkProvider;
        }

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // The remote config switch. When it is off, the deeplink is ignored and no alert
            // appears.
            if (!_remoteConfigService.AreDispositionsEnabled()) return;

            await _navigationService.Navigate<EmptyStateAlertViewModel, EmptyStateAlertArgs>(new EmptyStateAlertArgs
            {
                AlertMessage = Wording.PAGE_ALERT_EMPTY_SPACE_NEEDED_LOGIN_DESCRIPTION,
                AlertTitle = Wording.PAGE_ALERT_EMPTY_SPACE_NEEDED_LOGIN_TITLE,
                ButtonText = Wording.PAGE_ALERT_EMPTY_SPACE_NEEDED_LOGIN_BUTTON_TEXT,
                Icon = AlertIcon.FullLoginNeeded,
                Title = Wording.PAGE_QUICK_LOGIN_ALERT_DISPOSITIONS_TITLE,
                ButtonAction = async () =>
                {
                    // Stored before the login screen opens, so the URL is already in place for the
                    // whole login flow.
                    _storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;

                    // The navigation is awaited for a LoginResult. A null ActiveUser passes a null
                    // email through the ?. instead of throwing.
                    var result = await _navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(
                        new LoginArgs(false, true, _userService.ActiveUser?.Email, false));

                    // The comparison with true treats a null result or an unset flag as not
                    // discarded, so in those cases the stored deeplink stays.
                    if (result != null && result.LoginAttemptDiscarded == true)
                    {
                        // Reset to an empty string rather than null once the user abandons login.
                        _storedDeeplinkProvider.StoredDeeplink = string.Empty;
                    }
                }
            });
        }
    }
}
