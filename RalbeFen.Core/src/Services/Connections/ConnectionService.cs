/*
 * Runs API calls given as expression trees and merges identical calls that are in flight at the
 * same time by their Id. The view models waiting on a shared task are tracked, so the task is
 * cancelled only once none of them remain. A new call goes Request → TryRequest →
 * ManageApiConnectionItem. When an ApiResponseException carries the refresh status,
 * ManageWhenApiExceptionThrows runs a single shared token refresh, guarded by the semaphore, and
 * retries once with refresh turned off. The tracked list is always touched under
 * _lockApiConnectionItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Connections
{
	public class ConnectionService : IConnectionService
	{
		private readonly IPlatformUtils _platformUtils;
		private readonly IOnlineApiClient _onlineApiClient;
		private readonly IRefreshTokenService _refreshTokenService;
		private readonly IUserTokenService _userTokenService;
		/// <summary>
		/// In-flight calls keyed by Id. An item stays here from the moment its task is created
		/// until it succeeds, fails or is cancelled by view model.
		/// </summary>
		private readonly List<IApiConnectionItem> _apiConnectionItems;
		/// <summary>
		/// The one token refresh shared by all callers. It is replaced only in
		/// ManageWhenApiExceptionThrows while the semaphore is held.
		/// </summary>
		private MvxNotifyTask<Attempt<bool>> RefreshTokenTask { get; set; }
		/// <summary>
		/// Makes the check of RefreshTokenTask and its replacement one step. It is always released
		/// before awaiting, so callers that wait on a refresh do not block each other.
		/// </summary>
		private readonly SemaphoreSlim _refreshTokenSemaphoreSlim = new(1, 1);
		private readonly object _lockApiConnectionItems = new();
        
		public ConnectionService(IOnlineApiClient onlineApiClient, IPlatformUtils platformUtils,
			IRefreshTokenService refreshTokenService, IUserTokenService userTokenService)
		{
			_refreshTokenService = refreshTokenService;
			_userTokenService = userTokenService;
			_onlineApiClient = onlineApiClient;
			_platformUtils = platformUtils;
			_apiConnectionItems = new List<IApiConnectionItem>();
		}

		public void SetToken(AccessTokenResponse token)
		{
			_userTokenService.Token = token;
		}

		public async Task<T> Request<T>(Expression<Func<IOnlineApiClient, CancellationToken, Task<T>>> func,
			BaseViewModel actualViewModel, bool shouldRefreshToken = true,
			HttpStatusCode statusForRefreshToken = HttpStatusCode.Unauthorized) where T: class
		{
			// ApiConnectionItem depends on this shape to build the Id.
			if (!(func.Body is MethodCallExpression))
				throw new ArgumentException("func should be a MethodCallExpression");

			// if a refresh token task is already running, wait for it to finish
			if (RefreshTokenTask != null && RefreshTokenTask.IsNotCompleted)
			{
				await RefreshTokenTask.TaskCompleted;

				// Only an explicit false attempt stops the request; a null attempt lets it go on.
				var refreshAttempt = RefreshTokenTask.Result;
				if (refreshAttempt != null && refreshAttempt.Result == false)
					throw new RefreshTokenException();
			}

			// The item is built first only to compute the Id for the lookup. It is run only when
			// no match exists.
			var apiConnectionItem = new ApiConnectionItem<T>(func, actualViewModel);

			// look if ApiConnectionItem with the same property is already running
			IApiConnectionItem actualApiConnectionItem;
			lock (_lockApiConnectionItems)
				actualApiConnectionItem = _apiConnectionItems.FirstOrDefault(a => a.Id == apiConnectionItem.Id);

			// si oui, récupère le result avec le await
			if (actualApiConnectionItem is ApiConnectionItem<T> actualApiConnectionItem1)
			{
				// Registering here stops CancelRequests from another view model from cancelling a
				// task this caller still awaits.
				if (!actualApiConnectionItem1.ViewModels.Contains(actualViewModel))
					actualApiConnectionItem1.ViewModels.Add(actualViewModel);

				await actualApiConnectionItem1.ApiTask.TaskCompleted;
				// The caller that started the task handles the refresh and retries on the same
				// item. The delays give it time to start the refresh and then its retry.
				if (actualApiConnectionItem1.ApiTask.IsFaulted & shouldRefreshToken)
				{
					var apiResponseEx = actualApiConnectionItem1.ApiTask.InnerException as ApiResponseException;
					if (apiResponseEx?.Error == statusForRefreshToken)
					{
						await Task.Delay(1000);
						if (RefreshTokenTask != null)
						{
							await RefreshTokenTask.TaskCompleted;
							var refreshAttempt = RefreshTokenTask.Result;
							if (refreshAttempt != null && refreshAttempt.Result)
							{
								await Task.Delay(100);
								// ApiTask is read again, so this awaits the retry task that
								// ManageApiConnectionItem has assigned to the same item.
								await actualApiConnectionItem1.ApiTask.TaskCompleted;
							}
						}

						// If it still failed after the refresh, this view model is unregistered
						// and the error is rethrown.
						if (actualApiConnectionItem1.ApiTask.InnerException != null &&
						    !actualApiConnectionItem1.ApiTask.IsCanceled)
						{
							actualApiConnectionItem1.ViewModels.Remove(actualViewModel);
							throw actualApiConnectionItem1.ApiTask.InnerException;
						}
					}
				}

				actualApiConnectionItem1.ViewModels.Remove(actualViewModel);

				if (actualApiConnectionItem1.ApiTask.IsCanceled)
					throw new ApiCancellationException();
				if (actualApiConnectionItem1.ApiTask.IsFaulted)
					throw actualApiConnectionItem1.ApiTask.InnerException;

				return actualApiConnectionItem1.ApiTask.Result;
			}

			// Compiling is done only for calls that actually run.
			var funcToInvoke = func.Compile();
			return await TryRequest(apiConnectionItem, funcToInvoke, shouldRefreshToken, statusForRefreshToken);
		}

		/// <summary>
		/// Unregisters the view model from each item. An item is cancelled and dropped only when no
		/// view models remain, so an item shared by A and B keeps running after CancelRequests(A).
		/// </summary>
		public void CancelRequests(BaseViewModel actualViewModel)
		{
			List<IApiConnectionItem> apiListToRemove;
			lock (_lockApiConnectionItems)
				apiListToRemove = _apiConnectionItems.Where(a => a.ViewModels.Contains(actualViewModel)).ToList();

			foreach (var apiConnectionItem in apiListToRemove)
			{
				apiConnectionItem.ViewModels.Remove(actualViewModel);
				if (!apiConnectionItem.ViewModels.Any())
					apiConnectionItem.CancelTask();
			}

			lock (_lockApiConnectionItems)
				_apiConnectionItems.RemoveAll(a => !a.ViewModels.Any());
		}

		/// <summary>
		/// Cancels every tracked item whoever waits on it. Waiting callers then see
		/// ApiCancellationException.
		/// </summary>
		public void CancelAllRequests()
		{
			lock (_lockApiConnectionItems)
			{
				foreach (var apiConnectionItem in _apiConnectionItems)
				{
					apiConnectionItem.CancelTask();
				}

				_apiConnectionItems.Clear();
			}
		}

		#region NetworkState

		public NetworkStatus GetNetworkState()
		{
			return new NetworkStatus
			{
				IsWifi = _platformUtils.IsWiFiConnected(),
				IsConnected = _platformUtils.IsNetworkAvailable(),
				DeviceType = _platformUtils.DeviceType
			};
		}
		#endregion
		#region Private
		/// <summary>
		/// Runs inside each call's task, before the API method. It waits on a refresh in progress.
		/// Otherwise, when CanRefreshToken() is true, it throws the refresh status so that the
		/// refresh path runs before the call is sent. Retries pass false and skip this check.
		/// </summary>
		private async Task CheckTokenExpiry(bool shouldRefreshToken, HttpStatusCode statusForRefreshToken)
		{
			if (!shouldRefreshToken)
				return;
			await _refreshTokenSemaphoreSlim.WaitAsync();
			if (RefreshTokenTask != null && RefreshTokenTask.IsNotCompleted)
			{
				_refreshTokenSemaphoreSlim.Release();
				await RefreshTokenTask.TaskCompleted;

				var refreshAttempt = RefreshTokenTask.Result;
				if (refreshAttempt != null && refreshAttempt.Result == false)
					throw new RefreshTokenException();
			}
			else
			{
				_refreshTokenSemaphoreSlim.Release();
				if (_refreshTokenService.CanRefreshToken())
					throw new ApiResponseException(statusForRefreshToken);
			}
		}

		/// <summary>
		/// Sends each kind of failure to its handling. ApiCancellationException is rethrown without
		/// cleanup here. Any other exception disposes the token source and removes the item.
		/// </summary>
		private async Task<T> TryRequest<T>(ApiConnectionItem<T> apiConnectionItem, Func<IOnlineApiClient, CancellationToken, Task<T>> funcToInvoke, bool shouldRefreshToken = true, HttpStatusCode statusForRefreshToken = HttpStatusCode.Unauthorized) where T: class
		{
			try
			{
				return await ManageApiConnectionItem(apiConnectionItem, funcToInvoke, shouldRefreshToken, statusForRefreshToken);
			}
			catch (ApiResponseException apiResponseEx)
			{
				return await ManageWhenApiExceptionThrows(apiConnectionItem, funcToInvoke, apiResponseEx, shouldRefreshToken, statusForRefreshToken);
			}
			catch (ApiCancellationException)
			{
				throw;
			}
			catch (Exception)
			{
				apiConnectionItem.TokenSource.Dispose();
				RemoveFromApiConnectionItems(apiConnectionItem);
				throw;
			}
		}

		/// <summary>
		/// The item is removed first, so a retry can register it again with a new task. Retries
		/// pass shouldRefreshToken false, so a second failure with the same status is thrown
		/// instead of looping.
		/// </summary>
		private async Task<T> ManageWhenApiExceptionThrows<T>(ApiConnectionItem<T> apiConnectionItem, Func<IOnlineApiClient, CancellationToken, Task<T>> funcToInvoke, ApiResponseException apiResponseEx, bool shouldRefreshToken, HttpStatusCode statusForRefreshToken) where T: class
		{
			apiConnectionItem.TokenSource.Dispose();
			RemoveFromApiConnectionItems(apiConnectionItem);

			if (!shouldRefreshToken || apiResponseEx.Error != statusForRefreshToken)
				throw apiResponseEx;
			// refresh token reveive an invalid token error
			if (RefreshTokenTask != null && RefreshTokenTask.IsNotCompleted)
			{
				await RefreshTokenTask.TaskCompleted;
				var refreshAttempt = RefreshTokenTask.Result;
				if (refreshAttempt != null && refreshAttempt.Result == false)
					throw new RefreshTokenException();
				return await TryRequest(apiConnectionItem, funcToInvoke, false, statusForRefreshToken);
			}

			async Task<Attempt<bool>> TryRefreshToken() => new(await _refreshTokenService.TryRefreshToken());

			await _refreshTokenSemaphoreSlim.WaitAsync();
			// only one refresh token task run in query
			if (RefreshTokenTask == null || (RefreshTokenTask.IsCompleted && _refreshTokenService.CanRefreshToken()))
			{
				// Create starts the refresh at once. The semaphore is released before awaiting so
				// other callers can find this task and wait on it.
				RefreshTokenTask = MvxNotifyTask.Create(TryRefreshToken);
				_refreshTokenSemaphoreSlim.Release();
				await RefreshTokenTask.TaskCompleted;
				// An exception thrown by the refresh reaches the caller as it is.
				if (RefreshTokenTask.InnerException != null)
					throw RefreshTokenTask.InnerException;
			}
			else
			{
				_refreshTokenSemaphoreSlim.Release();
				await RefreshTokenTask.TaskCompleted;
				var refreshAttempt = RefreshTokenTask.Result;
				if (refreshAttempt != null && refreshAttempt.Result == false)
					throw new RefreshTokenException();
				return await TryRequest(apiConnectionItem, funcToInvoke, false, statusForRefreshToken);
			}

			// A true result retries the call. A false or null result fails it with
			// RefreshTokenException.
			var attempt = RefreshTokenTask.Result;
			if (attempt is { Result: true })
				return await TryRequest(apiConnectionItem, funcToInvoke, false, statusForRefreshToken);

			apiConnectionItem.TokenSource.Dispose();
			RemoveFromApiConnectionItems(apiConnectionItem);
			throw new RefreshTokenException();
		}

		private async Task<T> ManageApiConnectionItem<T>(ApiConnectionItem<T> apiConnectionItem, Func<IOnlineApiClient, CancellationToken, Task<T>> funcToInvoke, bool shouldRefreshToken, HttpStatusCode statusForRefreshToken) where T : class
		{
			// Each attempt gets a new source, because the earlier one is disposed after each
			// outcome.
			apiConnectionItem.TokenSource = new CancellationTokenSource();
                
			apiConnectionItem.ApiTask = MvxNotifyTask.Create(async () =>
			{
				await CheckTokenExpiry(shouldRefreshToken, statusForRefreshToken);
				return await funcToInvoke.Invoke(_onlineApiClient, apiConnectionItem.TokenSource.Token);
			});
			// The item is added only after ApiTask is set, so callers that join in Request never
			// find a null task.
			AddToApiConnectionItems(apiConnectionItem);

			await apiConnectionItem.ApiTask.TaskCompleted;
			// The fault is rethrown for TryRequest to handle. Cleanup or a refresh happens there.
			if (apiConnectionItem.ApiTask.IsFaulted)
				throw apiConnectionItem.ApiTask.InnerException;
			// A cancelled item is not removed here; the cancel methods above already took it out
			// of the list.
			if (apiConnectionItem.ApiTask.IsCanceled)
			{
				apiConnectionItem.TokenSource.Dispose();
				Log.Debug(this, "Task cancellation requested");
				throw new ApiCancellationException();
			}

			apiConnectionItem.TokenSource.Dispose();
			RemoveFromApiConnectionItems(apiConnectionItem);
			return apiConnectionItem.ApiTask.Result;
		}

		/// <summary>
		/// Ignores items already removed by another path.
		/// </summary>
		private void RemoveFromApiConnectionItems(IApiConnectionItem apiConnectionItem)
		{
			lock (_lockApiConnectionItems)
			{
				if (_apiConnectionItems.Contains(apiConnectionItem))
					_apiConnectionItems.Remove(apiConnectionItem);
			}
		}

		private void AddToApiConnectionItems(IApiConnectionItem apiConnectionItem)
		{
			lock (_lockApiConnectionItems)
			{
				_apiConnectionItems.Add(apiConnectionItem);
			}
		}

		#endregion
	}
}
