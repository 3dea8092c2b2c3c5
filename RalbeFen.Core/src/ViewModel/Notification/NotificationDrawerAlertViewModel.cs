/*
 * Backs the notification permission alert: fixed wording for the title and description, three
 * explanatory title/description entries and one allow command. Everything is set in the
 * constructor, so nothing depends on Prepare or on navigation parameters. The allow command opens
 * the app settings and then closes the modal, and AnalyticsCommand tracks the click as
 * "notificationDrawerAllow".
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Notification.Items;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Notification
{
    public class NotificationDrawerAlertViewModel : BaseViewModel
    {
        private readonly IPlatformUtils _platformUtils;
        private string _description;
        public AnalyticsCommand AllowCommand { get; private set; }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public ObservableCollection<NotificationDrawerAlertItem> AdditionalDescriptionItems { get; }

        public override string AnalyticsViewName { get; set; } = "NotificationDrawerAlert";

        public NotificationDrawerAlertViewModel(IPlatformUtils platformUtils)
        {
            _platformUtils = platformUtils;
            Title = Wording.NOTIFICATION_DRAWER_TITLE;
            Description = Wording.NOTIFICATION_DRAWER_TITLE_DESCRIPTION;
            // AnalyticsViewName comes from a property initializer, which runs before this
            // constructor body, so the command is created with the value
            // "NotificationDrawerAlert".
            InitializeCommands();
            AdditionalDescriptionItems = CreateAdditionalDescriptionItems().ToMvxObservableCollection();
        }

        private void InitializeCommands()
        {
            // Settings open first and the modal closes afterwards. The permission result is not
            // checked here.
            AllowCommand = new AnalyticsCommand(() =>
            {
                _platformUtils.OpenAppSettings();
                ModalCloseCommand.Execute();
            }, "notificationDrawerAllow", AnalyticsViewName);
        }

        /// <summary>
        /// Builds a new list on each call, and the order of the entries is the order in which they
        /// are displayed.
        /// </summary>
        private static List<NotificationDrawerAlertItem> CreateAdditionalDescriptionItems()
        {
            return new List<NotificationDrawerAlertItem>
            {
                new()
                {
                    Title = Wording.NOTIFICATION_DRAWER_FIRST_ADDITIONAL_TITLE_DESCRIPTION,
                    Description = Wording.NOTIFICATION_DRAWER_FIRST_ADDITIONAL_DESCRIPTION
                },
                new()
                {
                    Title = Wording.NOTIFICATION_DRAWER_SECOND_ADDITIONAL_TITLE_DESCRIPTION,
                    Description = Wording.NOTIFICATION_DRAWER_SECOND_ADDITIONAL_DESCRIPTION
                },
                new()
                {
                    Title = Wording.NOTIFICATION_DRAWER_THIRD_ADDITIONAL_TITLE_DESCRIPTION,
                    Description = Wording.NOTIFICATION_DRAWER_THIRD_ADDITIONAL_DESCRIPTION
                }
            };
        }
    }
}
