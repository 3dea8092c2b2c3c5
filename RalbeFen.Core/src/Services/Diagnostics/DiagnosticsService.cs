/*
 * Decides whether diagnostics is offered to the active user, where a tap on it leads, and which
 * extra request headers the speed test needs. Availability combines remote config flags with the
 * products on the active user's billing account. The navigation command records the tap in
 * analytics and then chooses one of three screens. GetAdditionalHeaders fetches roaming info
 * through the diagnostics source and sends it back as one JSON header. Both "speed test not
 * possible" and one specific 403 API error become QuickLoginWrongSimException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Diagnostics;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Diagnostics;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Diagnostics;
using RalbeFen.Core.ViewModel.InternalWeb;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Services.Diagnostics
{
    public class DiagnosticsService : IDiagnosticsService
    {
        /// <summary>
        /// Compared for exact equality with the description of a 403 API error; only a match is
        /// turned into a wrong-SIM exception.
        /// </summary>
        private const string NOT_CYROVIK_SIM = "MSISDN is not PTK client.";

        private readonly IJsonSerializer _jsonSerializer;

        private readonly IDiagnosticsSource _diagnosticsSource;

        private readonly IAppRemoteConfigService _remoteConfigService;

        private readonly IUserService _userService;

        private readonly IMvxNavigationService _navigationService;

        private readonly IAnalyticsService _analyticsService;

        public DiagnosticsService(IJsonSerializer jsonSerializer, IDiagnosticsSource diagnosticsSource, IAppRemoteConfigService remoteConfigService, IUserService userService, IMvxNavigationService navigationService, IAnalyticsService analyticsService)
        {
            _jsonSerializer = jsonSerializer;
            _diagnosticsSource = diagnosticsSource;
            _remoteConfigService = remoteConfigService;
            _userService = userService;
            _navigationService = navigationService;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// True if either the diagnostics web view or the speed test is enabled, so diagnostics is
        /// offered when at least one target exists.
        /// </summary>
        public bool IsDiagnosticsAvailableForActiveUser()
        {
            return IsDiagnosticsWebViewAvailable() ||
                   _remoteConfigService.IsSpeedTestAvailable();
        }

        /// <summary>
        /// The analytics tile click is tracked on every execution, before any navigation decision.
        /// </summary>
        public IMvxAsyncCommand GetNavigateToDiagnosticsCommand(string analyticsViewName)
        {
            return new MvxAsyncCommand(() =>
            {
                _analyticsService.TrackTileClick("selectDiagnostics", analyticsViewName, null);

                // With both targets available, the user lands on DiagnosticsViewModel instead of
                // being sent straight to one of them.
                if (IsDiagnosticsWebViewAvailable() &&
                    _remoteConfigService.IsSpeedTestAvailable())
                {
                    return _navigationService.Navigate<DiagnosticsViewModel>();
                }

                // This branch also runs when neither target is available, because it tests only
                // the speed test flag. The web view then opens the URL taken from the remote
                // diagnostics descriptor's Value.
                if (!_remoteConfigService.IsSpeedTestAvailable())
                {
                    return _navigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(Wording.PAGE_MORE_DIAGNOSTICS_BUTTON_TEXT, _remoteConfigService.DiagnosticsActionDescriptor().Value, true, WebViewUrlParametersType.None, "DiagnosticsWebView"));
                }
                else
                {
                    return _navigationService.Navigate<SpeedTestWebViewModel>();
                }
            });
        }

        /// <summary>
        /// Экшен получения заголовков
        /// </summary>
        public async Task<Dictionary<string, string>> GetAdditionalHeaders(bool isDarkModeEnabled, BaseViewModel actualViewModel)
        {
            // On success this holds exactly one entry; every failure path throws instead of
            // returning a partial dictionary.
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            try
            {
                var roamingInfo = await _diagnosticsSource.GetRoamingInfo(actualViewModel);

                if (!roamingInfo.IsSpeedTestPossible)
                {
                    // This is not an ApiResponseException, so it passes through the catch below
                    // unchanged.
                    throw new QuickLoginWrongSimException();
                }

                var xOplProcessData =
                    new SpeedTestHeader
                    {
                        Data = new SpeedTestDataHeader()
                        {
                            NetworkType = roamingInfo.Network,
                            IsDarkMode = isDarkModeEnabled,
                            IsRoaming = roamingInfo.IsRoaming
                        }
                    };

                // The dictionary is new, so Add cannot hit a duplicate key. The header value is
                // the serialized nested object carrying network type, dark mode and roaming.
                parameters.Add("X-OPL-PROCESS-DATA", _jsonSerializer.Serialize(xOplProcessData));
            }
            catch (ApiResponseException e)
            {
                // Only a 403 with this exact description is wrapped as a wrong-SIM error, keeping
                // the original as the inner exception. A plain throw rethrows any other API error
                // with its stack trace intact.
                if (e.Error == HttpStatusCode.Forbidden && e.FullError.Description == NOT_CYROVIK_SIM)
                {
                    throw new QuickLoginWrongSimException(e);
                }

                throw;
            }

            return parameters;
        }

        /// <summary>
        /// The general remote flag enables diagnostics on its own. Otherwise the fix-specific flag
        /// requires at least one fix product. A null user or billing account gives an empty list
        /// and therefore false.
        /// </summary>
        private bool IsDiagnosticsWebViewAvailable()
        {
            if (_remoteConfigService.IsDiagnosticsWebViewAvailable())
            {
                return true;
            }

            var products = _userService.ActiveUser?.ActiveBillingAccount?.Products
                           ?? new List<Model.Product>();

            if (_remoteConfigService.IsDiagnosticsWebViewForFixAvailable())
            {
                return products.Any(p => p.IsFixProduct);
            }

            return false;
        }
    }
}
