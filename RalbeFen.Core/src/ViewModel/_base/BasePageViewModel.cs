/*
 * Page view models load through one wrapper, HandleFuncAndErrorsForPage. It runs the loading
 * function with progress shown and turns each exception into page state: error title and message,
 * whether the retry button shows, and whether the error or empty state is visible. Each exception
 * kind is logged and tracked in its own way, and most also reset the error-free app history. An
 * API 403 can instead start SMS authorization and, if that succeeds, run the same function again.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.Authorization;
using RalbeFen.Core.Utils;
using RalbeFen.Demo.Exceptions;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BasePageViewModel : BaseViewModel
    {
        #region Variables

        private string _errorTitle = string.Empty;
        private bool _isTabSelected;
        private bool _isErrorButtonVisible;
        private bool _isErrorVisible;
        private bool _isEmptyStateVisible;
        
        #endregion
        
        #region Services

        [MvxInject] public IAuthorizationService AuthorizationService { get; set; }

        #endregion

        #region Properties

        public bool IsErrorButtonVisible
        {
            get => _isErrorButtonVisible;
            set => SetProperty(ref _isErrorButtonVisible, value);
        }

        public string ErrorTitle
        {
            get => _errorTitle;
            set => SetProperty(ref _errorTitle, value);
        }

        public bool IsErrorVisible
        {
            get => _isErrorVisible;
            set => SetProperty(ref _isErrorVisible, value);
        }

        public virtual bool IsEmptyStateVisible
        {
            get => _isEmptyStateVisible;
            set => SetProperty(ref _isEmptyStateVisible, value);
        }

        /// <summary>
        /// Set to true at the start of HandleFuncAndErrorsForPage, even when the load later fails.
        /// BasePagedViewModel reads it to decide whether a tab still needs its first Initialize.
        /// </summary>
        public bool IsInitialized { get; protected set; }

        public override string AnalyticsViewName { get; set; }

        public bool IsTabSelected
        {
            get => _isTabSelected;
            set => SetProperty(ref _isTabSelected, value);
        }

        /// <summary>
        /// A new command is built on each read. Running it calls Initialize again, which is how the
        /// error page retries.
        /// </summary>
        public IMvxCommand RefreshAfterErrorCommand =>
            new MvxAsyncCommand(() => Initialize());
            
        public virtual string EmptyContentTitle { get; set; }

        public virtual string EmptyContentDescription { get; set; }

        #endregion

        #region Protected methods

        protected async Task HandleFuncAndErrorsForPage(Func<Task> mainFunc, string errorTitle = null,
                                                        string errorMessage = null,
                                                        bool shouldHandleForbiddenApiException = true)
        {
            // Progress is turned on and any earlier error is hidden before the call, so a retry
            // clears the previous error page.
            IsInitialized = true;
            IsProgressVisible = true;
            IsErrorVisible = false;

            try
            {
                await mainFunc();
            }
            catch (ApiResponseException apiEx)
            {
                // A forbidden response goes to SMS authorization only when the caller allows it
                // and remote config enables it. Otherwise it falls through to the normal API error
                // page.
                if (apiEx.Error == HttpStatusCode.Forbidden && shouldHandleForbiddenApiException && RemoteConfigService.IsAuthorizationBySmsEnabled())
                {
                    TrackInfoAboutApiRequest(apiEx);
                    
                    await ExecuteOrRememberFunction(async () =>
                    {
                        var result = await AuthorizationService.TryAuthorizeBySms();

                        if (result)
                        {
                            // The retry passes the same texts but not the flag, so the flag takes
                            // its default of true and a second 403 can start authorization again.
                            await HandleFuncAndErrorsForPage(mainFunc, errorTitle, errorMessage);
                        }
                        else
                        {
                            HandleApiResponseExceptionForPage(errorTitle, errorMessage, apiEx);
                            IsProgressVisible = false;
                        }
                    });
                    
                    // Returning here skips the IsProgressVisible reset at the end. Progress stays
                    // on until the deferred work clears it: in the else branch when authorization
                    // fails, or inside the retried call when it succeeds.
                    return;
                }
                HandleApiResponseExceptionForPage(errorTitle, errorMessage, apiEx);
            }
            catch (ApiBlockedException )
            {
                HandleApiBlockedException();
            }
            catch (NotAvailableInDemoException )
            {
                // Features that are not available in the demo show the demo title and message, and
                // the retry button is hidden.
                SetErrorPage(Wording.DEMO_MODE_MESSAGE,  Wording.DEMO_MODE_TITLE, false);
            }
            catch (HttpRequestException httpRequestException)
            {
                Log.Exception(this, httpRequestException, nameof(this.HandleFuncAndErrorsForPage));

                HandleHttpRequestException(httpRequestException);
            }
            catch (RefreshTokenException )
            {
                // The default error page is shown first, and then the page itself is handed to
                // RefreshTokenService.
                ResetErrorFreeAppHistory();
                SetErrorPage();

                await ExecuteOrRememberFunction(() => RefreshTokenService.HandleRefreshTokenException(this));
            }
            catch (ApiCancellationException apiCancellationException)
            {
                Log.Exception(this, apiCancellationException, nameof(this.HandleFuncAndErrorsForPage));
                SetErrorPage();
            }
            catch (DomainException domainException)
            {
                // Domain, Telvilin and general exceptions differ only in how they are tracked.
                // Each is logged, shown with the default error page and resets the error-free
                // history.
                TrackDomainException(domainException);
                
                Log.Exception(this, domainException, nameof(this.HandleFuncAndErrorsForPage));
                SetErrorPage();
                
                ResetErrorFreeAppHistory();
            }
            catch (BaseTelvilinException telvilinException)
            {
                AnalyticsService.TrackTelvilinException(telvilinException);
                
                Log.Exception(this, telvilinException, nameof(this.HandleFuncAndErrorsForPage));
                SetErrorPage();
                
                ResetErrorFreeAppHistory();
            }
            catch (Exception ex)
            {
                TrackException(ex);
                
                Log.Exception(this, ex, nameof(this.HandleFuncAndErrorsForPage));
                SetErrorPage();
                
                ResetErrorFreeAppHistory();
            }

            IsProgressVisible = false;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// If the device is offline, a failed HTTP request is reported as a connectivity error with
        /// the no-internet texts. Otherwise it is tracked as an exception and shown as an unknown
        /// error. Both paths keep the retry button.
        /// </summary>
        void HandleHttpRequestException(Exception ex)
        {
            if (!ConnectionService.GetNetworkState().IsConnected)
            {
                AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);
                SetErrorPage(Wording.PAGE_NO_INTERNET_DESCRIPTION, Wording.PAGE_NO_INTERNET_TITLE);
            }
            else
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                SetErrorPage(Wording.UNKNOWN_ERROR);
            }

            ResetErrorFreeAppHistory();
        }

        /// <summary>
        /// The maintenance texts come from remote config. Each falls back to its Wording default
        /// when null or empty, and the retry button is hidden.
        /// </summary>
        private void HandleApiBlockedException()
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

            SetErrorPage(message, title, false);
        }

        /// <summary>
        /// Tracks the API error with the Firebase client id, logs it and shows the caller's texts.
        /// SetErrorPage replaces those texts with defaults when they are null or empty.
        /// </summary>
        private void HandleApiResponseExceptionForPage(string errorTitle, string errorMessage,
                                                       ApiResponseException apiEx)
        {
            AnalyticsService.TrackApiException(apiEx, AnalyticsViewName, AppSettings.FirebaseClientId);
            Log.Exception(this, apiEx, nameof(this.HandleApiResponseExceptionForPage));

            SetErrorPage(errorMessage, errorTitle);
            ResetErrorFreeAppHistory();
        }

        /// <summary>
        /// Null or empty texts fall back to the Wording defaults. For example, SetErrorPage(null,
        /// "Offline") shows the title Offline, the default message and the retry button.
        /// </summary>
        void SetErrorPage(string errorMessage = null, string errorTitle = null,
                          bool isErrorButtonVisible = true)
        {
            ErrorTitle = string.IsNullOrEmpty(errorTitle)
                             ? Wording.ERROR_TITLE
                             : errorTitle;

            ErrorMessage = string.IsNullOrEmpty(errorMessage)
                               ? Wording.ERROR_DEFAULT_MESSAGE
                               : errorMessage;

            IsErrorButtonVisible = isErrorButtonVisible;
            IsErrorVisible = true;
            // The empty state is hidden so it does not show at the same time as the error.
            IsEmptyStateVisible = false;
        }
        
        #endregion
    }

    /// <summary>
    /// Variant that takes a navigation parameter through Prepare.
    /// </summary>
    public abstract class BasePageViewModel<TParameter> : BasePageViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
