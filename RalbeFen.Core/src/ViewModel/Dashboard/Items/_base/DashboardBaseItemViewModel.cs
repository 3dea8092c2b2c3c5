/*
 * Base for dashboard item view models, providing a guarded way to run asynchronous work. Both
 * ExecFuncWithErrorCatch overloads first check remote config for maintenance mode, and navigate to
 * the maintenance screen instead of running the work when it is on. Failures are sorted by
 * exception type and logged or reported to analytics as each type requires. They are then handed
 * to the caller's catch action; the overloads differ in whether that action is awaited.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Utils;
using Newtonsoft.Json;
using static System.String;

namespace RalbeFen.Core.ViewModel.Dashboard.Items._base
{
    [SuppressMessage("ReSharper", "MemberCanBeProtected.Global")]
    public abstract class
        DashboardBaseItemViewModel<TDashboardArgs> : BaseChildViewModel<TDashboardArgs>, IDashboardHeaderItem,
            IDashboardItemVm where TDashboardArgs : IDashboardArgs
    {
        /// <summary>
        /// On success it returns early, so ResetErrorFreeAppHistory runs only after a caught
        /// exception. If catchAction itself throws, the exception escapes and the reset is skipped.
        /// </summary>
        protected async Task ExecFuncWithErrorCatch(Func<Task> tryAction, Func<Exception, Task> catchAction)
        {
            try
            {
                await Try(tryAction);
                return;
            }
            catch (ApiResponseException apiResponseException)
            {
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName);
                Log.Exception(this, apiResponseException, nameof(ExecFuncWithErrorCatch));
                // Awaited, so the reset below waits until the caller's error handling completes.
                await catchAction(apiResponseException);
            }
            catch (ApiCancellationException apiCancellationException)
            {
                Log.Exception(this, apiCancellationException, nameof(ExecFuncWithErrorCatch));
                await catchAction(apiCancellationException);
            }
            catch (RefreshTokenException refreshTokenException)
            {
                // Token failures get no logging or analytics. The caller's action runs first, then
                // the refresh token service handles the failure with this view model.
                await catchAction(refreshTokenException);
                await RefreshTokenService.HandleRefreshTokenException(this);
            }
            catch (HttpRequestException httpRequestException)
            {
                Log.Exception(this, httpRequestException, nameof(ExecFuncWithErrorCatch));
                // Reports noInternet when the device has no connection, otherwise the exception's
                // own message, under the connectivityError category.
                AnalyticsService.TrackError(
                    !ConnectionService.GetNetworkState().IsConnected ? "noInternet" : httpRequestException.Message,
                    "connectivityError", AnalyticsViewName);
                await catchAction(httpRequestException);
            }
            catch (JsonSerializationException jsonSerializationException)
            {
                AnalyticsService.TrackJsonException(jsonSerializationException);
                Log.Exception(this, jsonSerializationException, nameof(ExecFuncWithErrorCatch));
                await catchAction(jsonSerializationException);
            }
            catch (Exception exception)
            {
                AnalyticsService.TrackException(exception, AnalyticsViewName);
                Log.Exception(this, exception, nameof(ExecFuncWithErrorCatch));
                await catchAction(exception);
            }

            ResetErrorFreeAppHistory();
        }

        /// <summary>
        /// Synchronous-callback variant. Unlike the overload above, it has no
        /// ApiCancellationException clause, and it checks HttpRequestException before
        /// RefreshTokenException.
        /// </summary>
        protected async Task ExecFuncWithErrorCatch(Func<Task> tryAction, Action<Exception> catchAction)
        {
            try
            {
                await Try(tryAction);
                return;
            }
            catch (ApiResponseException apiResponseException)
            {
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName);
                Log.Exception(this, apiResponseException, nameof(ExecFuncWithErrorCatch));
                catchAction(apiResponseException);
            }
            catch (HttpRequestException httpRequestException)
            {
                Log.Exception(this, httpRequestException, nameof(ExecFuncWithErrorCatch));
                AnalyticsService.TrackError(
                    !ConnectionService.GetNetworkState().IsConnected
                        ? "noInternet"
                        : httpRequestException.Message, "connectivityError", AnalyticsViewName);
                catchAction(httpRequestException);
            }
            catch (RefreshTokenException refreshTokenException)
            {
                catchAction(refreshTokenException);
                await RefreshTokenService.HandleRefreshTokenException(this);
            }
            catch (JsonSerializationException jsonSerializationException)
            {
                AnalyticsService.TrackJsonException(jsonSerializationException);
                Log.Exception(this, jsonSerializationException, nameof(ExecFuncWithErrorCatch));
                catchAction(jsonSerializationException);
            }
            catch (Exception exception)
            {
                AnalyticsService.TrackException(exception, AnalyticsViewName);
                Log.Exception(this, exception, nameof(ExecFuncWithErrorCatch));
                catchAction(exception);
            }
        
            ResetErrorFreeAppHistory();
        }

        public override void ViewAppeared()
        {
            OnViewAppeared();
        }

        /// <summary>
        /// With maintenance mode on, tryAction never runs. Unless the navigation itself throws, the
        /// call counts as a success for the callers above, so no catch action fires.
        /// </summary>
        private async Task Try(Func<Task> tryAction)
        {
            if (RemoteConfigService.IsMaintenanceModeEnabled())
            {
                await NavigationService.Navigate<MaintenanceModeViewModel>();
            }
            else
            {
                await tryAction();
            }
        }
    }
}
