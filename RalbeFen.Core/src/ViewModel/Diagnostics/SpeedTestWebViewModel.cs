/*
 * Runs a web-based speed test that is meant to use the mobile network. Prepare sets a fixed URL
 * with no identity and no URL parameters. Initialize checks the connection. With Wi-Fi on, it
 * shows an alert that points to Wi-Fi settings. Otherwise it fetches extra headers from the
 * diagnostics service and raises LoadRequestInteraction so the view loads the page. A connectivity
 * handler, attached in the constructor and detached in ViewDestroy, brings the alert back when
 * Wi-Fi appears and reruns Initialize otherwise. The public ShowError shows one error page at a
 * time, and its retry raises the load request again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Diagnostics;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.Utils.Adapters;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Base;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Diagnostics
{
    public class SpeedTestWebViewModel : BaseWebViewModel
    {
        /// <summary>
        /// Fixed page for the view to load. Prepare adds no identity and no URL parameters to it.
        /// </summary>
        private const string SPEED_TEST_URL = "https://kminek.fireprobe.net";

        private readonly IDiagnosticsService _diagnosticsService;
        private readonly IConnectivityAdapter _connectivityAdapter;
        private readonly IMvxMessenger _messenger;

        private readonly MvxInteraction _loadRequestInteraction = new MvxInteraction();
        /// <summary>
        /// Guards ShowError so that repeated errors open only one error page. The retry action
        /// resets it.
        /// </summary>
        private bool _canHandleError = true;
        /// <summary>
        /// Filled from the diagnostics service before the load request is raised, so the view can
        /// send these headers with the page request.
        /// </summary>
        private Dictionary<string, string> _speedTestHeaders = new Dictionary<string, string>();
        public Dictionary<string, string> SpeedTestHeaders
        {
            get => _speedTestHeaders;
            set => SetProperty(ref _speedTestHeaders, value);
        }
        public IMvxInteraction LoadRequestInteraction => _loadRequestInteraction;

        public override string AnalyticsViewName { get; set; } = "SpeedTestWebView";
        public override Dictionary<string, string> AdditionalCookies { get; } = new Dictionary<string, string>();

        public SpeedTestWebViewModel(IDiagnosticsService diagnosticsService, IPlatformUtils platformUtils, IWebViewService webViewService, IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, IConnectivityAdapter connectivityAdapter, IMvxMessenger messenger, IDialogService dialogService)
            : base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
        {
            _diagnosticsService = diagnosticsService;
            _connectivityAdapter = connectivityAdapter;
            _messenger = messenger;

            // The adapter's event holds a reference to this view model, so the handler is removed
            // again in ViewDestroy.
            _connectivityAdapter.ConnectivityChanged += OnConnectivityChanged;
        }

        public override void Prepare()
        {
            IsIdentityNeeded = false;
            UrlParametersType = WebViewUrlParametersType.None;
            Url = SPEED_TEST_URL;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _connectivityAdapter.ConnectivityChanged -= OnConnectivityChanged;
        }

        public override async Task Initialize()
        {
            await HandleFuncAndErrors(CheckNetworkConnection, () => IsProgressVisible = false, secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        public async Task ShowError()
        {
            if (!_canHandleError)
            {
                return;
            }

            // Cleared before the await, so any error arriving while the error page is open returns
            // early.
            _canHandleError = false;
            AnalyticsService.TrackException("speedTestError", AnalyticsViewName);

            await GoToErrorPage(Wording.ERROR_DEFAULT_MESSAGE, () =>
            {
                _canHandleError = true;
                // Retry re-arms the guard and asks the view to load the page again, raising the
                // interaction on the main thread.
                InvokeOnMainThread(_loadRequestInteraction.Raise);
                return Task.FromResult(true);
            }, "", "", () => ExecuteOrRememberFunction(Close));
        }

        /// <summary>
        /// This is an event handler, hence async void.
        /// </summary>
        private async void OnConnectivityChanged(object sender, Microsoft.Maui.Networking.ConnectivityChangedEventArgs e)
        {
            // Any Wi-Fi profile counts, even alongside cellular, and brings up the alert.
            if (e.ConnectionProfiles.Contains(Microsoft.Maui.Networking.ConnectionProfile.WiFi))
            {
                await GoToTurnOffWiFiAlert();
            }
            else
            {
                // Published before Initialize reruns, so alerts listening for this message can
                // close first.
                _messenger.Publish(new CloseAlertMessage(this));
                await Initialize();
            }
        }

        private async Task CheckNetworkConnection()
        {
            // Wi-Fi takes priority here. No headers are fetched and the page is not loaded while
            // it is on.
            if (PlatformUtils.IsWiFiConnected())
            {
                await ExecuteOrRememberFunction(GoToTurnOffWiFiAlert);
                return;
            }

            IsProgressVisible = true;
            // Only QuickLoginWrongSimException is caught here. Other exceptions propagate to the
            // HandleFuncAndErrors call in Initialize.
            try
            {
                SpeedTestHeaders = await _diagnosticsService.GetAdditionalHeaders(BaseWebViewModel.IsDarkModeEnabled, this);
                await ExecuteOrRememberFunction(() =>
                {
                    _loadRequestInteraction.Raise();
                    return Task.FromResult(true);
                });
            }
            catch (QuickLoginWrongSimException e)
            {
                IsProgressVisible = false;
                // When an API error is wrapped inside, it is tracked with its response details.
                // Otherwise the exception itself is tracked.
                if (e.InnerException is ApiResponseException apiException)
                {
                    AnalyticsService.TrackApiException(apiException, AnalyticsViewName, AppSettings.FirebaseClientId);
                }
                else
                {
                    AnalyticsService.TrackException(e, AnalyticsViewName);
                }

                // The awaited alert completes when the user dismisses it, and only then does the
                // page close itself.
                await ExecuteOrRememberFunction(async () =>
                {
                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(Wording.PAGE_ALERT_NO_CYROVIK_SIM_DESCRIPTION, AlertIcon.Info, Wording.PAGE_ALERT_NO_CYROVIK_SIM_TITLE, Wording.CLOSE));
                    await ExecuteOrRememberFunction(() => NavigationService.Close(this));
                });
            }
        }

        private async Task GoToTurnOffWiFiAlert()
        {
            // The alert's first button runs the delegate that opens Wi-Fi settings. A null result
            // leaves the page open.
            var result = await NavigationService.Navigate<AlertWithCloseMessageViewModel, AlertArgs, AlertResult>(new AlertArgs(Wording.PAGE_ALERT_WIFI_CONNECTION_DESCRIPTION, AlertIcon.Info, Wording.PAGE_ALERT_WIFI_CONNECTION_TITLE, Wording.PAGE_ALERT_WIFI_CONNECTION_SETTINGS_BUTTON, Wording.CANCEL, true, true, null, true, () =>
            {
                AnalyticsService.TrackButtonClick("turnOffWifiButtonClicked", AnalyticsViewName);
                PlatformUtils.GoToWiFiSettings();
                return Task.FromResult(true);
            }));

            // Second button: the speed test page closes.
            if (result != null && !result.IsFirstButtonClicked)
            {
                await ExecuteOrRememberFunction(Close);
            }

            // If the first button was used but Wi-Fi is still on, the alert is shown again
            // recursively until Wi-Fi is off or the user cancels. If Wi-Fi is already off, the
            // connectivity handler is what reruns Initialize.
            if (result != null && result.IsFirstButtonClicked && PlatformUtils.IsWiFiConnected())
            {
                await ExecuteOrRememberFunction(GoToTurnOffWiFiAlert);
            }
        }
    }
}
