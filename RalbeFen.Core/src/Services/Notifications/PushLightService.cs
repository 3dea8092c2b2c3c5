/*
 * Resolves the notification behind a push deeplink that the deeplink service stored earlier. It
 * takes that deeplink, finds the matching NotificationItem in the local database, marks it read,
 * reloads its buttons and chooses the label for its action button. The result holds the item, that
 * label and the parsed deeplink. A missing deeplink and an unmatched notification both end in a
 * NullReferenceException.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using RalbeFen.Core.Model.PushLight;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Utils.Interfaces;
using Newtonsoft.Json;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Resources;
namespace RalbeFen.Core.Services.Notifications
{
	public class PushLightService : IPushLightService
	{
		private const string BUTTON_TEXT = "buttonText";
		private readonly IDeeplinkService _deeplinkService;
		private readonly IDataBase _dataBase;

		public PushLightService(IDeeplinkService deeplinkService, IDataBase dataBase)
		{
			_deeplinkService = deeplinkService;
			_dataBase = dataBase;
		}

		public async Task<PushLightNotificationItem> GetPushLightNotificationItem()
		{
			var deeplink = _deeplinkService.GetStoredDeeplink();
			// The stored deeplink is cleared before any check, so it is used up even when the
			// method throws, and a second call finds nothing.
			_deeplinkService.ClearStoredDeeplink();

			if (string.IsNullOrEmpty(deeplink))
			{
				throw new NullReferenceException("No push light deeplink!");
			}

			var deeplinkProtocol = DeeplinkProtocol.FromUrl(deeplink);

			var notificationsItems = await _dataBase.ReadTable<NotificationItem>();

			/**
			 * The notification is looked up by the hashId parameter of the deeplink.
			 * Otherwise we are looking for a correct notification by comparing the deeplink with ActionValue and ActionButton.ActionValue.
			 **/
			NotificationItem notificationItem = null;

			if (deeplinkProtocol.Parameters != null && deeplinkProtocol.Parameters.ContainsKey("hashId"))
			{
				notificationItem = notificationsItems.FirstOrDefault(n => n.HashId == deeplinkProtocol.Parameters["hashId"]);
			}

			// by deeplink
			if (notificationItem == null)
			{
				var storedButtons = await _dataBase.ReadTable<NotificationButton>();
				// LastOrDefault takes the final match in the order ReadTable returns the rows.
				// Buttons are matched both in the item's own Buttons list and in the stored button
				// table, joined on NotificationId.
				notificationItem = notificationsItems.LastOrDefault(n =>
			 	n.ActionValue == deeplink ||
			 	(n.Buttons != null && n.Buttons.Any(b => b.ActionValue == deeplink)) ||
			 	storedButtons.Any(b => b.NotificationId == n.Id && b.ActionValue == deeplink));
			}

			if (notificationItem == null)
			{
				throw new NullReferenceException("No notification item in database!");
			}

			notificationItem.IsRead = true;
			// The read flag is saved before the button list is reloaded from the table below.
			await _dataBase.SaveChangesInTable(notificationItem);

			var notificationButtons = await _dataBase.ReadTable<NotificationButton>();
			// The list read here replaces whatever Buttons held, keeping only rows with this
			// item's Id.
			notificationItem.Buttons = notificationButtons.Where(b => b.NotificationId == notificationItem.Id).ToList();

			var buttonText = Wording.PAGE_NOTIFICATIONS_DETAIL_ACTION_BUTTON;

			//Get button specific label from deeplink parameters
			var notificationDeeplink = DeeplinkProtocol.FromUrl(notificationItem.ActionValue);
			if (notificationDeeplink.Parameters != null && notificationDeeplink.Parameters.ContainsKey(BUTTON_TEXT))
			{
				// The parameter arrives escaped, so "Pay%20now" becomes "Pay now"; when it is
				// absent, the default label from Wording stays.
				buttonText = Uri.UnescapeDataString(notificationDeeplink.Parameters[BUTTON_TEXT]);
			}

			return new PushLightNotificationItem
			{
				NotificationItem = notificationItem,
				ActionButtonText = buttonText,
				DeeplinkProtocol = deeplinkProtocol
			};
		}
	}
}
