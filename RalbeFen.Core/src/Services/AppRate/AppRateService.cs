using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.AppRate;

namespace RalbeFen.Core.Services.AppRate
{
    /// <summary>
    /// Offers the app rating once the app has been error-free for the configured days and
    /// sessions. A finished prompt (answered) waits its own number of days and is not offered
    /// again for the same app version; a discarded prompt (closed without an answer) waits
    /// another number of days.
    /// </summary>
    public class AppRateService : IAppRateService
    {
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMoNavigationService _navigationService;
        private readonly IAppInfo _appInfo;

        public AppRateService(IAppRemoteConfigService remoteConfigService, IMoNavigationService navigationService, IAppInfo appInfo)
        {
            _remoteConfigService = remoteConfigService;
            _navigationService = navigationService;
            _appInfo = appInfo;
        }

        public void SubmitAppRateAnswer()
        {
            AppHistory.LastFinishedAppRateSuggestion = TimeProvider.Current.Now;
            AppHistory.LastFinishedAppRateSuggestionVersion = _appInfo.VersionString;
        }

        public async Task SuggestAppRateIfMeetsConditions(bool ignoreErrorFreeSessionCount = false)
        {
            if (!MeetsConditions(ignoreErrorFreeSessionCount))
                return;

            // Stored before navigating, so a prompt that is closed without an answer counts as
            // discarded.
            AppHistory.LastAppRateSuggestion = TimeProvider.Current.Now;
            await _navigationService.Navigate<AppRateViewModel>();
        }

        private bool MeetsConditions(bool ignoreErrorFreeSessionCount)
        {
            var now = TimeProvider.Current.Now;

            // Without a recorded start point the error-free period starts now.
            if (AppHistory.ErrorFreeSince is not { } errorFreeSince)
            {
                AppHistory.ErrorFreeSince = now;
                return false;
            }

            if ((now - errorFreeSince).TotalDays < _remoteConfigService.ShowAppRateSuggestionAfterErrorFreeDays())
                return false;

            if (!ignoreErrorFreeSessionCount && AppHistory.ErrorFreeSessionCount < _remoteConfigService.ShowAppRateSuggestionAfterErrorFreeSessions())
                return false;

            var lastFinished = AppHistory.LastFinishedAppRateSuggestion;
            if (lastFinished.HasValue)
            {
                if (AppHistory.LastFinishedAppRateSuggestionVersion == _appInfo.VersionString)
                    return false;

                if ((now - lastFinished.Value).TotalDays < _remoteConfigService.ShowFinishedAppRateSuggestionAgainAfterDays())
                    return false;
            }

            var lastSuggestion = AppHistory.LastAppRateSuggestion;
            var wasDiscarded = lastSuggestion.HasValue && (!lastFinished.HasValue || lastFinished.Value < lastSuggestion.Value);
            if (wasDiscarded && (now - lastSuggestion.Value).TotalDays < _remoteConfigService.ShowDiscardedAppRateSuggestionAgainAfterDays())
                return false;

            return true;
        }
    }
}
