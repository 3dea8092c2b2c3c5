/*
 * Builds the settings list of a user's active login sessions and deactivates sessions, removing
 * their push tokens as well. GetActiveSessions takes sessions from the source and turns them into
 * SessionItem entries ordered by newest last access. It puts the active user's session under a
 * current-device heading and the rest under an other-devices heading. DeactivateSession starts
 * unregistering the push token and deactivating the session at the same moment, and waits for
 * both. HandleFuncAndErrors wraps each step with a timeout and records any failure.
 * DeactivateSessionByUserId finds a stored user's session id and token, then hands them to
 * DeactivateSession.
 */
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Menu.Settings.Sessions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Sources.Sessions;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Sessions
{
	public class SessionsService : ISessionsService
	{
		private readonly ISessionsSource _sessionsSource;
		private readonly IUserRepository _userRepository;
		private readonly IAnalyticsService _analyticsService;
		private readonly IPushService _pushService;
		private readonly ITaskAdapter _taskAdapter;

		public SessionsService(
			ISessionsSource sessionsSource,
			IUserRepository userRepository,
			IAnalyticsService analyticsService,
			IPushService pushService,
			ITaskAdapter taskAdapter
		)
		{
			_sessionsSource = sessionsSource;
			_userRepository = userRepository;
			_analyticsService = analyticsService;
			_pushService = pushService;
			_taskAdapter = taskAdapter;
		}

		/// <exception cref="TimeoutException"/>
		/// <exception cref="OperationCanceledException"/>
		/// <exception cref="Api.Online.Errors.ApiRequestException"/>
		/// <exception cref="Api.Online.Errors.ApiResponseException"/>
		/// <exception cref="MissingUserDataException"/>
		/// <exception cref="UnexpectedSchemaChangeException"/>
		/// <exception cref="UnknownMessageApiException"/>
		public async Task<IList<ISettingsItem>> GetActiveSessions(BaseViewModel actualViewModel)
		{
			var currentSessionId = _userRepository.ActiveUser.SessionId;
			var sessions = await _sessionsSource.GetActiveSessions(actualViewModel);

			// A null sequence, an empty sequence or a null first element all give an empty list
			// with no headings.
			if (sessions?.FirstOrDefault() == null)
			{
				return new List<ISettingsItem>();
			}

			var sessionItems = CreateSessionItems(sessions.OrderByDescending(s => s.LastAccess));

			// When no current session id is known, the ordered items come back flat, with no
			// headings.
			if (string.IsNullOrEmpty(currentSessionId))
			{
				return new List<ISettingsItem>(sessionItems);
			}

			var currentSession = sessionItems.First(session => session.Id.Equals(currentSessionId));

			var result = new List<ISettingsItem>
			{
				new SettingsDescriptionItem(Wording.CURRENT_DEVICE),
				currentSession
			};

			// The current item is removed so it is not listed a second time. For sessions A
			// (current), B and C, the result is [CURRENT_DEVICE, A, OTHER_DEVICE, B, C], with B
			// and C kept in last-access order.
			sessionItems.Remove(currentSession);

			// With a single session, only the current-device heading and its item are returned.
			if (!sessionItems.Any())
			{
				return result;
			}

			result.Add(new SettingsDescriptionItem(Wording.OTHER_DEVICE));
			result.AddRange(sessionItems);

			return result;
		}

		/// <exception cref="TimeoutException"/>
		/// <exception cref="OperationCanceledException"/>
		/// <exception cref="Api.Online.Errors.ApiRequestException"/>
		/// <exception cref="Api.Online.Errors.ApiResponseException"/>
		/// <exception cref="MissingUserDataException"/>
		/// <exception cref="UnexpectedSchemaChangeException"/>
		/// <exception cref="UnknownMessageApiException"/>
		public async Task DeactivateSessionByUserId(string userId, BaseViewModel actualViewModel)
		{
			var users = await _userRepository.GetUsers();
			// Users are matched on the string form of their Id. An unknown user, or a user with no
			// session id, leads to nothing.
			var user = users.FirstOrDefault(u => u.Id.ToString() == userId);

			if (string.IsNullOrEmpty(user?.SessionId))
			{
				return;
			}

			await DeactivateSession(user.SessionId, user.Token, actualViewModel);
		}

		/// <returns>Returns true if current session was deactivated</returns>
		/// <exception cref="TimeoutException"/>
		/// <exception cref="OperationCanceledException"/>
		/// <exception cref="Api.Online.Errors.ApiRequestException"/>
		/// <exception cref="Api.Online.Errors.ApiResponseException"/>
		/// <exception cref="MissingUserDataException"/>
		/// <exception cref="UnexpectedSchemaChangeException"/>
		/// <exception cref="UnknownMessageApiException"/>
		public async Task<bool> DeactivateSession(string sessionId, string token, BaseViewModel actualViewModel)
		{
			if (string.IsNullOrEmpty(sessionId))
			{
				return false;
			}
			
			var userDefinedSessionId = _userRepository.ActiveUser?.SessionId;
			var isCurrentSession = !string.IsNullOrEmpty(userDefinedSessionId) && userDefinedSessionId.Equals(sessionId);
			// For the current session, the view model given to token unregistration is null.
			// Deactivation itself always receives the caller's view model.
			var viewModel = isCurrentSession ? null : actualViewModel;

			// Calling HandleFuncAndErrors starts its operation at once, so both operations run
			// concurrently. Token unregistration has a 2-second limit and deactivation has a
			// 30-second limit.
			var unregisterFcmTokenTask = HandleFuncAndErrors(() => UnregisterFcmTokenForSession(isCurrentSession, sessionId, viewModel), 2);
			var sessionDeactivationTask = HandleFuncAndErrors(() => _sessionsSource.DeactivateSession(sessionId, token, actualViewModel), 30);

			// Finishes only after unregistration and then deactivation are both done. Failures are
			// absorbed inside HandleFuncAndErrors, so this still returns isCurrentSession.
			await unregisterFcmTokenTask.ContinueWith(_ => sessionDeactivationTask).Unwrap();

			return isCurrentSession;
		}

		/// <exception cref="TimeoutException"/>
		/// <exception cref="OperationCanceledException"/>
		/// <exception cref="Api.Online.Errors.ApiRequestException"/>
		/// <exception cref="Api.Online.Errors.ApiResponseException"/>
		/// <exception cref="MissingUserDataException"/>
		/// <exception cref="UnexpectedSchemaChangeException"/>
		/// <exception cref="UnknownMessageApiException"/>
		private async Task UnregisterFcmTokenForSession(bool isCurrentSession, string sessionId, BaseViewModel actualViewModel)
		{
			// The current device removes its own token. Any other session is looked up again among
			// the active sessions so its PhoneModel can be passed on. A session that is not found
			// is skipped.
			if (isCurrentSession)
			{
				await _pushService.UnregisterCurrentFirebaseToken(actualViewModel);
			}
			else
			{
				var sessions = await _sessionsSource.GetActiveSessions(actualViewModel);
				var session = sessions.FirstOrDefault(session => session.Id == sessionId);

				if (session == null)
				{
					return;
				}

				await _pushService.UnregisterRemoteFirebaseToken(session.PhoneModel, actualViewModel);
			}
		}

		/// <summary>
		/// The timeout is a byte, so it ranges from 0 to 255 seconds. On timeout, WaitAsync throws
		/// TimeoutException but does not stop the wrapped task. Every exception is tracked under
		/// "SessionsView" and logged, not rethrown, so the returned task always completes normally.
		/// </summary>
		private async Task HandleFuncAndErrors(Func<Task> function, byte timeoutInSeconds)
		{
			try
			{
				await function.Invoke().WaitAsync(TimeSpan.FromSeconds(timeoutInSeconds));
			}
			catch (TaskCanceledException exception)
			{
				_analyticsService.TrackException(exception, "SessionsView");
				Core.Utils.Log.Exception(this, exception, nameof(HandleFuncAndErrors));
			}
			catch (TimeoutException exception)
			{
				_analyticsService.TrackException(exception, "SessionsView");
				Core.Utils.Log.Exception(this, exception, nameof(HandleFuncAndErrors));
			}
			catch (RalbeFen.Api.Online.Errors.ApiResponseException exception)
			{
				// API response errors go through TrackApiException with the client id, not through
				// the generic tracker.
				_analyticsService.TrackApiException(exception, "SessionsView", AppSettings.FirebaseClientId, null);
				Core.Utils.Log.Exception(this, exception, nameof(HandleFuncAndErrors));
			}
			catch (Exception exception)
			{
				_analyticsService.TrackException(exception, "SessionsView");
				Core.Utils.Log.Exception(this, exception, nameof(HandleFuncAndErrors));
			}
		}

		/// <summary>
		/// Keeps the input order. An empty PhoneModel becomes UNKNOWN_DEVICE. LastAccess becomes
		/// the LOGGED_IN wording followed by day/month/year and a 24-hour time with seconds. The
		/// result is a List so GetActiveSessions can remove the current item.
		/// </summary>
		private static List<SessionItem> CreateSessionItems(IEnumerable<RalbeFen.Api.Online.Model.Session> sessions)
		{
			return sessions.Select(session => new SessionItem
			{
				Id = session.Id,
				PhoneModel = string.IsNullOrEmpty(session.PhoneModel) ? Wording.UNKNOWN_DEVICE : session.PhoneModel,
				LastAccess = $"{Wording.LOGGED_IN} {session.LastAccess:dd/MM/yyyy, HH:mm:ss}"
			}).ToList();
		}
	}
}
