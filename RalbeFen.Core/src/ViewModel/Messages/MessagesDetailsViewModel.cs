/*
 * Shows the details of one notification message. After the base preparation runs, it copies the
 * item's date and image into bindable properties, builds a delete command that removes the item
 * and then closes the view, and clears system notifications. The action button command is built
 * from the item's action type and value before the base class sets its own button commands.
 */
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Utils.Interfaces;
using System;
using MvvmCross;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.ViewModel.Notification;

namespace RalbeFen.Core.ViewModel.Messages
{
    public class MessagesDetailsViewModel : BaseNotificationItemViewModel
    {
        private readonly INotificationService _notificationService;
        private string _image;
        private string _date;

        /// <summary>
        /// Both commands stay null until PrepareMessage or SetActionButtonCommands assigns them,
        /// and their auto-property setters raise no change notification.
        /// </summary>
        public IMvxCommand DeleteCommand { get; private set; }
        public IMvxCommand ActionCommand { get; private set; }
        public string Date
        {
            get => _date;
            set => SetProperty(ref _date, value);
        }

        public string Image
        {
            get => _image;
            set => SetProperty(ref _image, value);
        }

        public override string AnalyticsViewName { get; set; } = "MessageDetailsView";

        public MessagesDetailsViewModel(INotificationService notificationService, IPlatformUtils platformUtils,
            IDeeplinkService deeplinkService):
            base(platformUtils, deeplinkService)
        {
            _notificationService = notificationService;
            Title = Wording.PAGE_NOTIFICATIONS_DETAIL_TITLE;
        }

        protected override void PrepareMessage()
        {
            // The base call runs first, and the lines below read NotificationItem only after it.
            base.PrepareMessage();
            // Formats the notification date with the localized MESSAGE_DATE_FORMAT pattern.
            Date = string.Format(Wording.MESSAGE_DATE_FORMAT, NotificationItem.Date);
            Image = NotificationItem.Image;

            // The delete command is rebuilt each time the message is prepared, so it always
            // removes the notification currently shown before closing.
            DeleteCommand = new MvxCommand(async () =>
            {
                try
                {
                    await _notificationService.RemoveNotification(NotificationItem);
                    // Close runs only after the removal succeeds; a failing removal jumps to the
                    // catch and skips it.
                    await Close();
                }
                catch (Exception)
                {
                    // The message stays open when it cannot be removed.
                }
            });
            // Opening a message clears system notifications.
            _notificationService.RemoveSystemNotifications();
        }

        protected override void SetActionButtonCommands()
        {
            // ActionCommand is assigned before the base call, so it is already set when
            // base.SetActionButtonCommands runs.
            ActionCommand =
                CreateActionCommand(NotificationItem.NotificationActionType, NotificationItem.ActionValue, "mainActionButtonClicked");
            base.SetActionButtonCommands();
        }
    }
}
