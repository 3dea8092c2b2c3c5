/*
 * Provides the shared base for MvvmCross screens: it runs a screen's async work through
 * HandleFuncAndErrors, which catches each failure type, logs and tracks it, and routes the user to
 * an alert, no-internet, SMS authorization or demo screen. Each of those routes can retry by
 * calling HandleFuncAndErrors again with the same arguments. Any navigation that a handler starts
 * goes through ExecuteOrRememberFunction. That method runs the navigation at once while the view
 * is shown; otherwise it parks the navigation in ErrorFunctionWithNavigation, and OnViewAppeared
 * runs it when the view appears. IsViewCreated is set in ViewAppeared and cleared in
 * ViewDisappeared, and that flag decides which of the two paths is taken.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.AuthorizationBySms;
using RalbeFen.Core.ViewModel.NoInternet;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Utils;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace RalbeFen.Core.ViewModel._base
{
    /// <summary>
    /// The injected services are set by the MvvmCross container through property injection, so they
    /// are not available inside the constructor.
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel
    {
        /// <summary>
        /// Starts empty and is written by GoToErrorPage only when an error alert is dismissed and
        /// no second-button action exists.
        /// </summary>
        private string _errorMessage = string.Empty;
        private AlertIcon _errorMessageIcon;
        private string _title;
        /// <summary>
        /// Used as the screen name in every analytics call below; subclasses override it to name
        /// their screen.
        /// </summary>
        public virtual string AnalyticsViewName { get; set; }

        /// <summary>
        /// True until the first ViewAppearing call, so the debug log there is written once per view
        /// model instance.
        /// </summary>
        public bool IsFirstVisited { get; set; } = true;
        /// <summary>
        /// A single slot, so a second deferred navigation replaces the first and only the latest
        /// one runs on the next appearance.
        /// </summary>
        public Func<Task> ErrorFunctionWithNavigation { get; set; }
        /// <summary>
        /// True from ViewAppeared until ViewDisappeared; ExecuteOrRememberFunction reads it to
        /// choose between running a navigation now and deferring it.
        /// </summary>
        public bool IsViewCreated { get; set; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        [MvxInject] public IConnectionService ConnectionService { get; set; }

        [MvxInject] public IAnalyticsService AnalyticsService { get; set; }

        [MvxInject] public IMoNavigationService NavigationService { get; set; }
        [MvxInject] public IAppRemoteConfigService RemoteConfigService { get; set; }
        [MvxInject] public IRefreshTokenService RefreshTokenService { get; set; }

        private bool _isProgressVisible;

        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set => SetProperty(ref _isProgressVisible, value);
        }

        public AlertIcon ErrorMessageIcon
        {
            get => _errorMessageIcon;
            set => SetProperty(ref _errorMessageIcon, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        /// <summary>
        /// A new command is built on each read and bound to the parameterless Close, which tracks
        /// the close click and then closes this view model.
        /// </summary>
        public IMvxCommand ModalCloseCommand
        {
            get => new MvxAsyncCommand(Close);
        }

        /// <summary>
        /// Only records the close click in analytics; it does not close the screen.
        /// </summary>
        public IMvxCommand SendCloseEventCommand => new MvxCommand(SendCloseEvent);

        /// <summary>
        /// Looks up a Wording resource by key, so a binding such as vm["RETURN"] gets the localized
        /// text; ResourceManager returns null for an unknown key.
        /// </summary>
        public string this[string index] => Wording.ResourceManager.GetString(index);

        /// <summary>
        /// When the view is hidden, the function is stored without being run and the returned task
        /// completes at once, so the caller cannot await the deferred work.
        /// </summary>
        public async Task ExecuteOrRememberFunction(Func<Task> function)
        {
            if (IsViewCreated)
            {
                await function.Invoke();
            }
            else
            {
                ErrorFunctionWithNavigation = function;
            }
        }

        /// <summary>
        /// Cancels only the requests registered for this view model, and only when the view is
        /// really finishing rather than being recreated.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
                ConnectionService?.CancelRequests(this);
        }

        /// <summary>
        /// Unlike ViewDestroy, this cancels every pending request in the connection service,
        /// including those of other screens.
        /// </summary>
        public void CancelAllRequests()
        {
            ConnectionService?.CancelAllRequests();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            if (!IsFirstVisited)
                return;

            Log.Debug(this, "", "ViewAppearing");
            IsFirstVisited = false;
        }

        /// <summary>
        /// Tracking comes before OnViewAppeared, so the screen view is logged before any deferred
        /// navigation starts.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            TrackViewAppearedAnalytics();
            OnViewAppeared();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            IsViewCreated = false;
            // Subscribers receive null event args.
            OnViewDisappeared?.Invoke(this, null);
        }

        /// <summary>
        /// IsViewCreated is set before the pending function runs, so any ExecuteOrRememberFunction
        /// call made inside it runs at once instead of being stored again. The property-changed
        /// raise lets the view pick up a progress state that changed while it was hidden.
        /// </summary>
        protected void OnViewAppeared()
        {
            IsViewCreated = true;
            RaisePropertyChanged(() => IsProgressVisible);
            if (ErrorFunctionWithNavigation == null)
                return;
            // The function is started but not awaited, and the slot is cleared afterwards so it
            // runs only once.
            ErrorFunctionWithNavigation.Invoke();
            ErrorFunctionWithNavigation = null;
        }

        protected EventHandler OnViewDisappeared;

        /// <summary>
        /// Records the close event and then asks navigation to close the given view model, which
        /// need not be this one.
        /// </summary>
        public virtual async Task Close(BaseViewModel viewModel)
        {
            SendCloseEvent();
            await NavigationService.Close(viewModel);
        }

        public virtual async Task Close()
        {
            await Close(this);
        }

        /// <summary>
        /// Waits for the user to dismiss the default error alert, then closes this screen,
        /// deferring the close if the view is no longer shown.
        /// </summary>
        public async Task ShowDefaultErrorAlert()
        {
            await NavigationService
                .Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(Wording.ERROR_DEFAULT_MESSAGE,
                    AlertIcon.Error,
                    "",
                    Wording.RETURN,
                    ""));

            await ExecuteOrRememberFunction(() => NavigationService.Close(this));
        }

        /// <summary>
        /// Runs mainFunc and then afterExecuteFunc. Every catch branch also calls afterExecuteFunc,
        /// so cleanup such as hiding progress happens on every path. Catch order matters: the
        /// specific exceptions come before the BaseTelvilinException and Exception fallbacks. Retry
        /// lambdas built by the handlers pass tryAgainFunc as null, so a retry re-enters this
        /// method and builds a fresh retry of its own for the next failure.
        /// </summary>
        public async Task HandleFuncAndErrors(Func<Task> mainFunc,
            Action afterExecuteFunc = null,
            string title = "",
            string secondButtonText = "",
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            Type customExceptionType = null,
            string errorMessage = null,
            bool shouldHandleForbiddenApiException = true)
        {
            try
            {
                await mainFunc();
                afterExecuteFunc?.Invoke();
            }
            catch (ApiResponseException apiEx)
            {
                // A 403 response goes to SMS authorization only when all three conditions hold.
                // Any other status, or a 403 with the flag or the remote switch off, goes through
                // the generic API error alert.
                if (apiEx.Error == HttpStatusCode.Forbidden && shouldHandleForbiddenApiException &&
                    RemoteConfigService.IsAuthorizationBySmsEnabled())
                {
                    afterExecuteFunc?.Invoke();
                    await ExecuteOrRememberFunction(async () =>
                    {
                        TrackInfoAboutApiRequest(apiEx);
                        // The default retry hardcodes shouldHandleForbiddenApiException to true,
                        // so another 403 after authorization leads back to the SMS screen.
                        await GoToAuthorizationBySms(tryAgainFunc ?? (() => HandleFuncAndErrors(mainFunc,
                                afterExecuteFunc,
                                title,
                                secondButtonText,
                                secondButtonAction, null, customExceptionType, errorMessage,
                                true)),
                            secondButtonAction);
                    });
                    // Returning here skips ResetErrorFreeAppHistory, so a 403 that leads to SMS
                    // authorization does not reset the error-free history.
                    return;
                }
                else
                {
                    await HandleApiException(mainFunc, afterExecuteFunc, title, errorMessage, apiEx,
                        secondButtonText,
                        secondButtonAction, tryAgainFunc, customExceptionType, shouldHandleForbiddenApiException);
                }

                // Reached only after the generic API error path.
                ResetErrorFreeAppHistory();
            }
            catch (ApiBlockedException)
            {
                // A blocked API shows the maintenance alert with no retry, and the error-free
                // history is not reset.
                await HandleApiBlockedException(afterExecuteFunc);
            }
            catch (NotAvailableInDemoException)
            {
                await HandleDemoException(afterExecuteFunc);
            }
            catch (HttpRequestException ex)
            {
                await HandleHttpRequestException(mainFunc, afterExecuteFunc, title, errorMessage, ex, secondButtonText,
                    secondButtonAction, tryAgainFunc, customExceptionType, shouldHandleForbiddenApiException);
                ResetErrorFreeAppHistory();
            }
            catch (RefreshTokenException)
            {
                // Cleanup and the history reset happen before the token service takes over,
                // because that service may navigate away from this screen.
                afterExecuteFunc?.Invoke();
                ResetErrorFreeAppHistory();
                await RefreshTokenService.HandleRefreshTokenException(this);
            }
            catch (ApiCancellationException ex)
            {
                // A cancelled request shows an error alert with a retry, but it neither resets the
                // error-free history nor sends anything to analytics.
                await HandleApiCancellationException(mainFunc, afterExecuteFunc, title, secondButtonText,
                    secondButtonAction, tryAgainFunc, customExceptionType, errorMessage, shouldHandleForbiddenApiException, ex);
            }
            catch (DomainException ex)
            {
                await HandleDomainException(mainFunc, afterExecuteFunc, title, errorMessage, ex, secondButtonText,
                    secondButtonAction, tryAgainFunc, shouldHandleForbiddenApiException);
                ResetErrorFreeAppHistory();
            }
            catch (BaseTelvilinException telvilinException)
            {
                await HandleTelvilinException(mainFunc, afterExecuteFunc, title, errorMessage, telvilinException,
                    secondButtonText, secondButtonAction, tryAgainFunc, customExceptionType,
                    shouldHandleForbiddenApiException);
                ResetErrorFreeAppHistory();
            }
            catch (Exception ex)
            {
                // If HandleException rethrows a matching custom exception, the reset below is
                // skipped and the exception reaches the caller of HandleFuncAndErrors.
                await HandleException(mainFunc, afterExecuteFunc, title, errorMessage, ex, secondButtonText,
                    secondButtonAction, tryAgainFunc, customExceptionType, shouldHandleForbiddenApiException);
                ResetErrorFreeAppHistory();
            }
        }

        /// <summary>
        /// Remote config text is used when present; a null or empty title or message falls back to
        /// the built-in Wording text for each one separately.
        /// </summary>
        public async Task ShowMaintenanceModeLightAlert(Func<Task> buttonAction = null)
        {
            var message = RemoteConfigService.MaintenanceModeLightMessage();
            if (string.IsNullOrEmpty(message))
            {
                message = Wording.MAINTENANCE_MODE_LIGHT_BLOCKED_MESSAGE;
            }
            
            var title = RemoteConfigService.MaintenanceModeLightTitleText();
            if (string.IsNullOrEmpty(title))
            {
                title = Wording.MAINTENANCE_MODE_LIGHT_BLOCKED_TITLE;
            }
            
            var args = new AlertArgs(message, AlertIcon.Info, title, Wording.OK, "", true, true, null, false, buttonAction);
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }

        /// <summary>
        /// Tracks the API error with the client id, logs it and runs cleanup before the alert.
        /// errorMessage is filled with the default before the retry lambda captures it, so a retry
        /// passes the default text instead of null.
        /// </summary>
        protected async Task HandleApiException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            ApiResponseException apiResponseEx,
            string secondButtonText = null,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            Type customExceptionType = null,
            bool shouldHandleForbiddenApiException = true)
        {
            AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName, AppSettings.FirebaseClientId);
            if (errorMessage == null) errorMessage = Wording.ERROR_DEFAULT_MESSAGE;
            Log.Exception(this, apiResponseEx, nameof(HandleApiException));
            afterExecuteFunc?.Invoke();

            await ExecuteOrRememberFunction(async () =>
            {
                await GoToErrorPage(errorMessage, tryAgainFunc ?? (() => HandleFuncAndErrors(mainFunc,
                        afterExecuteFunc,
                        title,
                        secondButtonText,
                        secondButtonAction, null, customExceptionType, errorMessage,
                        shouldHandleForbiddenApiException)),
                    title, secondButtonText, secondButtonAction, apiResponseEx);
            });
        }

        /// <summary>
        /// Shows the error alert and waits for its result. A null result does nothing. The first
        /// button runs firstButtonAction, which in the handlers is the retry. Any other dismissal
        /// runs secondButtonAction if one exists; otherwise it stores the message in ErrorMessage
        /// so the screen can show it inline.
        /// </summary>
        protected virtual async Task GoToErrorPage(string message, Func<Task> firstButtonAction, string title = "",
            string secondButtonTitle = "", Func<Task> secondButtonAction = null, Exception exception = null)
        {
            var alertArgs = new AlertArgs(message, AlertIcon.Error, title, "", secondButtonTitle,
                isCloseButtonVisible: true);
            
            var alertResult = await NavigationService
                .Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
            if (alertResult != null)
            {
                if (alertResult.IsFirstButtonClicked)
                    await firstButtonAction.Invoke();
                else if (secondButtonAction != null)
                    await secondButtonAction.Invoke();
                else
                    ErrorMessage = message;
            }
        }

        /// <summary>
        /// Virtual so a screen can change or suppress its view tracking, which ViewAppeared calls
        /// on every appearance, not only the first.
        /// </summary>
        protected virtual void TrackViewAppearedAnalytics()
        {
            AnalyticsService.TrackView(AnalyticsViewName);
        }

        /// <summary>
        /// The demo alert is awaited before the close, so the screen closes only after the user
        /// dismisses it.
        /// </summary>
        protected virtual async Task HandleDemoException(Action afterExecuteFunc)
        {
            afterExecuteFunc?.Invoke();
            await GoToDemoAlert();
            await ExecuteOrRememberFunction(async () => { await NavigationService.Close(this); });
        }

        protected async Task GoToDemoAlert()
        {
            var args = new AlertArgs(Wording.DEMO_MODE_MESSAGE, AlertIcon.Info, Wording.DEMO_MODE_TITLE,
                Wording.OK,
                "");
            await NavigationService
                .Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }

        /// <summary>
        /// Uses the network state to choose the screen: offline shows the no-internet page, while
        /// online shows an unknown-error alert. The caller's errorMessage is never displayed on
        /// this path; it is only passed on to the retry.
        /// </summary>
        protected async Task HandleHttpRequestException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            HttpRequestException ex,
            string secondButtonText = null,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            Type customExceptionType = null,
            bool shouldHandleForbiddenApiException = true)
        {
            Log.Exception(this, ex, nameof(HandleHttpRequestException));
            afterExecuteFunc?.Invoke();
            if (!ConnectionService.GetNetworkState().IsConnected)
            {
                AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);
                // secondButtonAction serves as the cancel action of the no-internet page, and
                // secondButtonText as its label.
                await ExecuteOrRememberFunction(() => GoToNoInternetPage(tryAgainFunc ?? (() => HandleFuncAndErrors(mainFunc,
                        afterExecuteFunc,
                        title, secondButtonText, secondButtonAction,
                        null, customExceptionType, errorMessage,
                        shouldHandleForbiddenApiException)),
                    secondButtonAction, secondButtonText));
            }
            else
            {
                // Only the online branch sends the exception itself to analytics; the offline
                // branch records a connectivity error instead.
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ExecuteOrRememberFunction(() => GoToErrorPage(Wording.UNKNOWN_ERROR, tryAgainFunc ?? (() => HandleFuncAndErrors(
                    mainFunc,
                    afterExecuteFunc, title, secondButtonText, secondButtonAction, null, customExceptionType,
                    errorMessage, shouldHandleForbiddenApiException)), title: title, secondButtonTitle: secondButtonText,
                    secondButtonAction: secondButtonAction, ex));
            }
        }

        /// <summary>
        /// Virtual so screens can present business errors their own way. The default retry passes
        /// customExceptionType as null, because this handler does not receive it.
        /// </summary>
        protected virtual async Task HandleDomainException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            Exception ex,
            string secondButtonText = null,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            bool shouldHandleForbiddenApiException = true)
        {
            TrackDomainException(ex);
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex, nameof(HandleDomainException));
            await ExecuteOrRememberFunction(() => GoToErrorPage(errorMessage ?? Wording.ERROR_DEFAULT_MESSAGE, tryAgainFunc ?? (() =>
                    HandleFuncAndErrors(mainFunc,
                        afterExecuteFunc,
                        title,
                        secondButtonText,
                        secondButtonAction, null, null, errorMessage,
                        shouldHandleForbiddenApiException)),
                title, secondButtonText, secondButtonAction, ex));
        }

        /// <summary>
        /// The type check is exact, so subclasses are not rethrown. For example, with
        /// customExceptionType set to InvalidOperationException, a thrown ObjectDisposedException
        /// still shows the alert. Tracking, cleanup and logging always happen before the rethrow.
        /// </summary>
        protected async Task HandleException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            Exception ex,
            string secondButtonText = null,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            Type customExceptionType = null,
            bool shouldHandleForbiddenApiException = true)
        {
            TrackException(ex);
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex, nameof(HandleException));
            if (customExceptionType != null && ex.GetType() == customExceptionType)
                throw ex;
            await ExecuteOrRememberFunction(() => GoToErrorPage(errorMessage ?? Wording.ERROR_DEFAULT_MESSAGE,
                tryAgainFunc ?? (() => HandleFuncAndErrors(
                    mainFunc,
                    afterExecuteFunc, title, secondButtonText, secondButtonAction, null, customExceptionType,
                    errorMessage, shouldHandleForbiddenApiException)),
                title, secondButtonText, secondButtonAction, ex));
        }

        /// <summary>
        /// An empty button text falls back to RETURN. A null result counts as not choosing retry.
        /// Retry runs directly, while the cancel action and the default close are deferred if the
        /// view has gone.
        /// </summary>
        protected async Task GoToNoInternetPage(Func<Task> tryAgainFunc, Func<Task> cancelFunc = null,
            string secondButtonText = "")
        {
            if (string.IsNullOrEmpty(secondButtonText)) secondButtonText = Wording.RETURN;
            var noInternetResult = await NavigationService
                .Navigate<NoInternetViewModel, NoInternetArgs, NoInternetResult>(
                    new NoInternetArgs(secondButtonText));
            if (noInternetResult != null && noInternetResult.IsTryAgainClicked)
                await tryAgainFunc.Invoke();
            else if (cancelFunc != null)
                await ExecuteOrRememberFunction(cancelFunc);
            else
                await ExecuteOrRememberFunction(() => NavigationService.Close(this));
        }

        /// <summary>
        /// Unlike the other handlers, this one calls no analytics method and only logs before
        /// showing the retryable alert.
        /// </summary>
        private async Task HandleApiCancellationException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string secondButtonText,
            Func<Task> secondButtonAction,
            Func<Task> tryAgainFunc,
            Type customExceptionType,
            string errorMessage,
            bool shouldHandleForbiddenApiException,
            ApiCancellationException ex)
        {
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex, nameof(HandleApiCancellationException));
            await ExecuteOrRememberFunction(() =>
                GoToErrorPage(errorMessage ?? Wording.ERROR_DEFAULT_MESSAGE,
                    tryAgainFunc ?? (() => HandleFuncAndErrors(
                        mainFunc,
                        afterExecuteFunc, title, secondButtonText, secondButtonAction, null, customExceptionType,
                        errorMessage, shouldHandleForbiddenApiException)),
                    title, secondButtonText, secondButtonAction, ex));
        }

        /// <summary>
        /// Cleanup runs before the maintenance alert; no retry is offered and the screen stays
        /// open.
        /// </summary>
        private async Task HandleApiBlockedException(Action afterExecuteFunc)
        {
            afterExecuteFunc?.Invoke();
            await ExecuteOrRememberFunction(() => ShowMaintenanceModeLightAlert(null));
        }
        
        /// <summary>
        /// Telvilin failures go to their own analytics call but otherwise follow the same retryable
        /// alert flow as the generic handler.
        /// </summary>
        private async Task HandleTelvilinException(Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            BaseTelvilinException telvilinException,
            string secondButtonText,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            Type customExceptionType = null,
            bool shouldHandleForbiddenApiException = true)
        {
            AnalyticsService.TrackTelvilinException(telvilinException);
            afterExecuteFunc?.Invoke();
            Log.Exception(this, telvilinException, nameof(HandleTelvilinException));
            await ExecuteOrRememberFunction(() =>
                GoToErrorPage(errorMessage ?? Wording.ERROR_DEFAULT_MESSAGE, tryAgainFunc ?? (() =>
                        HandleFuncAndErrors(mainFunc,
                            afterExecuteFunc,
                            title,
                            secondButtonText,
                            secondButtonAction, null, customExceptionType, errorMessage,
                            shouldHandleForbiddenApiException)),
                    title, secondButtonText, secondButtonAction,
                    telvilinException));
        }

        /// <summary>
        /// Chooses the analytics call by runtime type: JSON serialization errors, API responses
        /// (with the client id) and everything else each go to their own tracking method.
        /// </summary>
        protected void TrackException(Exception ex)
        {
            if (ex is JsonSerializationException)
            {
                AnalyticsService.TrackJsonException(ex as JsonSerializationException);
            }
            else if (ex is ApiResponseException)
            {
                AnalyticsService.TrackApiException(ex as ApiResponseException, AnalyticsViewName,
                    AppSettings.FirebaseClientId);
            }
            else
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
            }
        }

        /// <summary>
        /// The exception message becomes the tracked error name under the businessError category.
        /// </summary>
        protected void TrackDomainException(Exception ex)
        {
            AnalyticsService.TrackError(ex.Message, "businessError", AnalyticsViewName);
        }

        protected void SendCloseEvent()
        {
            AnalyticsService.TrackButtonClick("close", AnalyticsViewName);
        }

        /// <summary>
        /// Records which screen and which API request led to the SMS authorization flow, before
        /// navigating there.
        /// </summary>
        protected void TrackInfoAboutApiRequest(ApiResponseException apiResponseEx)
        {
            var properties = new Dictionary<string, string>
                { { "screenName", AnalyticsViewName }, { "apiRequestName", apiResponseEx.ApiRequestName } };
            AnalyticsService.TrackInfo("authorizationBySms", properties);
        }

        /// <summary>
        /// Static, shared app-wide state: any handled error on any screen resets the error-free
        /// start time to now, read from TimeProvider, and sets the session count back to zero.
        /// </summary>
        protected static void ResetErrorFreeAppHistory()
        {
            AppHistory.ErrorFreeSince = TimeProvider.Current.Now;
            AppHistory.ErrorFreeSessionCount = 0;
        }

        /// <summary>
        /// A successful authorization runs the retry. A failed or null result runs the
        /// second-button action if one was given; otherwise it closes this screen, deferring the
        /// close if the view is hidden.
        /// </summary>
        private async Task GoToAuthorizationBySms(Func<Task> tryAgainAction,
            Func<Task> secondButtonAction = null)
        {
            var authResult =
                await NavigationService
                    .Navigate<AuthorizationBySmsViewModel, AuthorizationBySmsArgs, AuthorizationBySmsResult>(
                        new AuthorizationBySmsArgs());

            if (authResult != null && authResult.IsSuccess)
            {
                await tryAgainAction.Invoke();
            }
            else if (secondButtonAction != null)
            {
                await secondButtonAction.Invoke();
            }
            else
            {
                // The method group binds to the parameterless Close, so the close event is tracked
                // before this screen closes.
                await ExecuteOrRememberFunction(Close);
            }
        }
    }
}
