/*
 * Builds NotificationItem objects from two payload formats, an MsPush key/value map and Telvilin
 * JSON, and holds the channel and notification constants. MarkIntentAsMsPush tags intents with
 * extras so that SendClickedAnalyticsIfMsPushIntent can later report the click. Both builders
 * catch any exception and return null. Both default priority to Normal and expiry to three months
 * from now.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Droid.Models.JsonHelpers;
using RalbeFen.Utils;
using Newtonsoft.Json;

namespace RalbeFen.Droid.Utils
{
	public static class NotificationHelper
	{
		public const string CHANNEL_NAME = "Mobile Portal Channel";
		public const string CHANNEL_HIGH_NAME = "Mobile Portal High Channel";
		public const string SIMPLE_PUSH = "simple-push";
		public const string CONTENT_TYPE = "content-type";
		public const string CHANNEL_ID = "moj_cyrovik_notification_channel";
		public const string CHANNEL_HIGH_ID = "moj_cyrovik_notification_channel_high";
		public const string CHANNEL_SUPPORT_ID = "moj_cyrovik_support_channel";
		public const string CHANNEL_SUPPORT_ID_HIGH = "moj_cyrovik_support_channel_high";
		public const int NOTIFICATION_ID = 100;


		private const string INTENT_EXTRA_IS_FROM_MS_PUSH = "isFromMsPushIntentExtra";
		private const string INTENT_EXTRA_PUSH_ID = "pushIdIntentExtra";
		private const string INTENT_EXTRA_MS_NOTIFICATION_ID = "msNotificationIdIntentExtra";


		/// <summary>
		/// Writes the three extras read back by SendClickedAnalyticsIfMsPushIntent; the keys are
		/// private, so tagging must go through here.
		/// </summary>
		public static void MarkIntentAsMsPush(Intent intent, string pushId, string msNotificationId)
		{
			intent.PutExtra(INTENT_EXTRA_IS_FROM_MS_PUSH, true);
			intent.PutExtra(INTENT_EXTRA_PUSH_ID, pushId);
			intent.PutExtra(INTENT_EXTRA_MS_NOTIFICATION_ID, msNotificationId);
		}

		public static void SendClickedAnalyticsIfMsPushIntent(Intent intent)
		{
			// Intents without the flag default to false and are ignored.
			var isMsNotification = intent.GetBooleanExtra(INTENT_EXTRA_IS_FROM_MS_PUSH, false);
			if (!isMsNotification)
			{
				return;
			}

			var pushId = intent.GetStringExtra(INTENT_EXTRA_PUSH_ID);
			var msNotificationId = intent.GetStringExtra(INTENT_EXTRA_MS_NOTIFICATION_ID);
			PushAnalyticsHelper.TrackUserClickedInMsPushSystemNotification(pushId, msNotificationId);
		}

		public static NotificationItem CreateNotificationItemFromMsPush(IDictionary<string, string> data)
		{
			try
			{
				var link = data.GetValueOrDefault("deeplink");
				var externalUrl = data.GetValueOrDefault("externalUrl");

				// A deeplink wins over an external URL: with both present the type is OpenDeeplink
				// and ActionValue the deeplink; with neither, None and an empty string.
				var notificationActionType =
					!string.IsNullOrEmpty(link) ? NotificationActionType.OpenDeeplink :
					!string.IsNullOrEmpty(externalUrl) ? NotificationActionType.OpenUrl : NotificationActionType.None;

				return new NotificationItem
				{
					Body = data.GetValueOrDefault("body"),
					Title = data.GetValueOrDefault("title"),
					Image = data.GetValueOrDefault("image"),
					NotificationActionType = notificationActionType,
					Issuer = NotificationIssuer.MsPush,
					ActionValue = !string.IsNullOrEmpty(link) ? link :
						!string.IsNullOrEmpty(externalUrl) ? externalUrl : string.Empty,
					HashId = data.GetValueOrDefault("msPushId"),
					MsNotificationId = data.GetValueOrDefault("msNotificationId"),
					Priority = GetNotificationPriority(data.GetValueOrDefault("priority")),
					ExpiryDate = ParseExpiryDate()
				};

				DateTime ParseExpiryDate()
				{
					// A missing expiryDate, or one DateTime.TryParse rejects under current culture
					// rules, falls back to now plus three months from TimeProvider.
					if (data.TryGetValue("expiryDate", out var expiryDateString) &&
						DateTime.TryParse(expiryDateString, out var expiryDate1))
					{
						return expiryDate1;
					}
					else
					{
						return TimeProvider.Current.Now.AddMonths(3);
					}
				}
			}
			catch (Exception e)
			{
				// Failure is logged and reported to analytics with both push ids; the caller gets
				// null rather than a partial item.
				Log.Exception(null, e, nameof(CreateNotificationItemFromMsPush));

				var pushId = data.GetValueOrDefault("msPushId");
				var msNotificationId = data.GetValueOrDefault("msNotificationId");

				PushAnalyticsHelper.TrackErrorOccuredWhileGettingMsPushNotification(
					pushId, msNotificationId, e, "notificationProcessingError");


				return null;
			}
		}

		/// <summary>
		/// The Telvilin payload is JSON; invalid JSON or a literal "null" returns null.
		/// </summary>
		public static NotificationItem CreateNotificationItemFromTelvilin(string content)
		{
			try
			{
				var notificationContent = JsonConvert.DeserializeObject<NotificationContent>(content);
				if (notificationContent == null)
				{
					return null;
				}

				// Notification, Action and Campaign may each be null; every read is null-guarded,
				// so a missing section leaves its fields null.
				var action = notificationContent.Notification?.Action;
				// Type strings match case-sensitively, so "open_url" maps to None while
				// ActionValue is still copied.
				var actionType = string.IsNullOrEmpty(action?.Type) ? NotificationActionType.None : GetNotificationActionType(action.Type);
				return new NotificationItem
				{
					Body = notificationContent.Notification?.Body,
					Title = notificationContent.Notification?.Title,
					Image = notificationContent.Notification?.Icon,
					Issuer = NotificationIssuer.Telvilin,
					NotificationActionType = actionType,
					ActionValue = action?.Item,
					HashId = notificationContent.Campaign?.HashId,
					Buttons = ConvertToNotificationButtons(notificationContent.Buttons),
					Priority = GetNotificationPriority(notificationContent.Notification?.Priority),
					ExpiryDate = notificationContent.Notification?.ExpiryDate ?? TimeProvider.Current.Now.AddMonths(3)
				};
			}
			catch (Exception e)
			{
				Log.Exception(null, e, nameof(CreateNotificationItemFromTelvilin));
				return null;
			}
		}

		private static List<NotificationButton> ConvertToNotificationButtons(IReadOnlyCollection<Button> notificationContentButtons)
		{
			// Always returns a list, empty for null input.
			var result = new List<NotificationButton>();

			if (notificationContentButtons == null)
			{
				return result;
			}

			result.AddRange(notificationContentButtons.Select(notificationContentButton => new
			{
				notificationContentButton,
				action = notificationContentButton.NotificationAction
			}).Select(x => new NotificationButton
			{
				Identifier = x.notificationContentButton.Identifier,
				ActionValue = x.action?.Item,
				NotificationActionType = string.IsNullOrEmpty(x.action?.Type) ? NotificationActionType.None : GetNotificationActionType(x.action.Type),
				Text = x.notificationContentButton.Text
			}));

			return result;
		}

		private static NotificationActionType GetNotificationActionType(string actionType) => actionType switch
		{
			"OPEN_URL" => NotificationActionType.OpenUrl,
			"DEEP_LINKING" => NotificationActionType.OpenDeeplink,
			_ => NotificationActionType.None
		};

		/// <summary>
		/// Lower-cased first, so "HIGH" gives High; null, empty or other text gives Normal.
		/// </summary>
		private static PushPriority GetNotificationPriority(string priority) => priority?.ToLower() switch
		{
			"normal" => PushPriority.Normal,
			"high" => PushPriority.High,
			_ => PushPriority.Normal
		};
	}
}
