/*
 * Runs an automatic quick login when the screen initializes and falls back to other sign-in
 * screens when that cannot finish. Initialize starts the attempt as an unawaited MvxNotifyTask and
 * returns at once; on Wi-Fi the attempt goes straight to SMS login, otherwise it calls the
 * inherited AutoLogin. Failures are sorted by exception type: quick-login errors go to the
 * inherited handler, API and unexpected errors lead to SMS login, and HTTP errors lead to a
 * no-internet page or to SMS login, depending on connectivity. Navigation from the Wi-Fi branch
 * and from each error handler goes through the inherited ExecuteOrRememberFunction.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login
{
    public class NewQuickLoginViewModel : BaseQuickLoginByDataViewModel
    {
        public NewQuickLoginViewModel(IQuickLoginService quickLoginService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
            : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
            Title = Wording.PAGE_QUICK_LOGIN_HI_TITLE;
        }

        public override Task Initialize()
        {
            // The attempt is not awaited, so initialization completes while it runs; its
            // exceptions are handled inside TryAndHandleAutoLogin.
            MvxNotifyTask.Create(StartQuickLogin);
            return Task.FromResult(true);
        }

        protected override Task HandleWrongSimUser()
        {
            return NavigationService.Navigate<SmsLoginViewModel>();
        }

        protected override Task HandleLargeB2BUser()
        {
            // The alert's action opens the regular login view with both flags false.
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(LargeB2BAlertArgumentsFactory.CreateAlertArguments(async () => await GoToLoginView(false, false), this));
        }

        private Task GoToSmsLoginView()
        {
            return NavigationService.Navigate<SmsLoginViewModel>();
        }

        private async Task StartQuickLogin()
        {
            await TryAndHandleAutoLogin();
        }

        private async Task TryAndHandleAutoLogin()
        {
            IsProgressVisible = true;

            try
            {
                await TryAutoLogin();
                // Progress is hidden in each branch separately; the HTTP branch hides it inside
                // HandleHttpRequestException.
                IsProgressVisible = false;
            }
            catch (QuickLoginException ex)
            {
                IsProgressVisible = false;
                // The inner exception, not the QuickLoginException wrapper, is handed to the
                // inherited handler.
                await ExecuteOrRememberFunction(async () => await HandleQuickLoginException(ex.InnerException));
            }
            catch (ApiResponseException ex)
            {
                IsProgressVisible = false;
                AnalyticsService.TrackApiException(ex, AnalyticsViewName, AppSettings.FirebaseClientId);
                await ExecuteOrRememberFunction(GoToSmsLoginView);
            }
            catch (HttpRequestException ex)
            {
                await HandleHttpRequestException(ex);
            }
            catch (Exception ex)
            {
                IsProgressVisible = false;
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ExecuteOrRememberFunction(GoToSmsLoginView);
            }
        }

        private Task HandleHttpRequestException(Exception ex)
        {
            Log.Exception(this, ex, nameof(HandleHttpRequestException));
            IsProgressVisible = false;

            if (!ConnectionService.GetNetworkState().IsConnected)
            {
                AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);

                // Retry on the no-internet page reruns the whole quick login, and its cancel
                // button opens the regular login view.
                return ExecuteOrRememberFunction(() => GoToNoInternetPage(
                    () => ExecuteOrRememberFunction(StartQuickLogin),
                    () => GoToLoginView(false, false),
                    Wording.CANCEL));
            }

            AnalyticsService.TrackException(ex, AnalyticsViewName);

            return ExecuteOrRememberFunction(GoToSmsLoginView);
        }

        private Task TryAutoLogin()
        {
            NetworkStatus = ConnectionService.GetNetworkState();

            // On Wi-Fi the auto login is skipped entirely in favour of SMS login.
            if (NetworkStatus.IsWifi)
            {
                return ExecuteOrRememberFunction(() => NavigationService.Navigate<SmsLoginViewModel>());
            }

            return AutoLogin();
        }
    }
}
