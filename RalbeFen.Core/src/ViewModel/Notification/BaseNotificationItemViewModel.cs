/*
 * Turns a NotificationItem into a bindable title, description and up to two action buttons, and
 * runs the buttons' actions. Prepare stores the item, then calls PrepareMessage, which fills the
 * text and calls SetActionButtonCommands, and then logs a "notificationInfo" analytics event. Each
 * button command is built by CreateActionCommand, which yields null when the deeplink service
 * rejects the action. When run, it goes through ExecuteDeeplink, which tracks the click, calls the
 * AfterCommandExecuting hook, and then opens a URL or hands the value to the deeplink service.
 * Every overridable step reads the NotificationItem stored by Prepare, so none may run before it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Notification
{
    public abstract class BaseNotificationItemViewModel : BaseViewModel<NotificationItem>
    {
        private string _messageTitle;
        private string _messageDescription;
        private string _firstActionButtonText;
        private string _secondActionButtonText;
        private IMvxCommand _secondActionButtonCommand;
        private IMvxCommand _firstActionButtonCommand;
        protected readonly IPlatformUtils PlatformUtils;
        protected readonly IDeeplinkService DeeplinkService;

        protected NotificationItem NotificationItem { get; set; }

        public IMvxCommand FirstActionButtonCommand
        {
            get => _firstActionButtonCommand;
            private set => SetProperty(ref _firstActionButtonCommand, value);
        }

        public IMvxCommand SecondActionButtonCommand
        {
            get => _secondActionButtonCommand;
            private set => SetProperty(ref _secondActionButtonCommand, value);
        }

        public string FirstActionButtonText
        {
            get => _firstActionButtonText;
            set => SetProperty(ref _firstActionButtonText, value);
        }

        public string SecondActionButtonText
        {
            get => _secondActionButtonText;
            set => SetProperty(ref _secondActionButtonText, value);
        }
        
        public string MessageTitle
        {
            get => _messageTitle;
            set => SetProperty(ref _messageTitle, value);
        }

        public string MessageDescription
        {
            get => _messageDescription;
            set => SetProperty(ref _messageDescription, value);
        }

        public BaseNotificationItemViewModel(IPlatformUtils platformUtils, IDeeplinkService deeplinkService)
        {
            PlatformUtils = platformUtils;
            DeeplinkService = deeplinkService;
        }

        /// <summary>
        /// A null parameter leaves the view model unprepared: NotificationItem stays unset, no text
        /// or commands are built and no analytics event is sent.
        /// </summary>
        public override void Prepare(NotificationItem parameter)
        {
            if (parameter == null)
                return;

            NotificationItem = parameter;
            PrepareMessage();
            SendNotificationInfo();
        }

        protected virtual void PrepareMessage()
        {
            MessageTitle = NotificationItem.Title;
            MessageDescription = NotificationItem.Body;
            SetActionButtonCommands();
        }

        /// <summary>
        /// Only the first two entries of Buttons are used and any further ones are ignored. With
        /// zero buttons both command/text pairs keep their current values (null on a fresh
        /// instance), and with one button only the first pair is set. Buttons must not be null.
        /// </summary>
        protected virtual void SetActionButtonCommands()
        {
            if (NotificationItem.Buttons.Count > 0)
            {
                var firstActionButton = NotificationItem.Buttons[0];
                // The command is null when the deeplink service rejects the action, but the text
                // is still set, so a view can show a labelled button with no command behind it.
                FirstActionButtonCommand = CreateActionCommand(firstActionButton.NotificationActionType, firstActionButton.ActionValue, "firstActionButtonClicked");
                FirstActionButtonText = firstActionButton.Text;
            }

            if (NotificationItem.Buttons.Count <= 1)
                return;
            
            var secondActionButton = NotificationItem.Buttons[1];
            SecondActionButtonCommand = CreateActionCommand(secondActionButton.NotificationActionType, secondActionButton.ActionValue, "secondActionButtonClicked");
            SecondActionButtonText = secondActionButton.Text;
        }

        /// <summary>
        /// Returns null rather than a disabled command when the check fails, so bindings must cope
        /// with a null command.
        /// </summary>
        protected IMvxCommand CreateActionCommand(NotificationActionType notificationActionType, string actionValue, string eventName)
        {
            if (!CanExecuteDeeplink(notificationActionType, actionValue))
                return null;

            return new MvxAsyncCommand(async () => await ExecuteDeeplink(notificationActionType, actionValue, eventName));
        }

        /// <summary>
        /// The click is tracked and AfterCommandExecuting runs before the action itself, so a
        /// subclass that closes its view does so before the URL opens or the deeplink is handled. A
        /// null or empty eventName skips the tracking. Action types other than OpenUrl and
        /// OpenDeeplink get only the tracking and the hook.
        /// </summary>
        protected async Task ExecuteDeeplink(NotificationActionType notificationActionType, string actionValue, string eventName)
        {
            if (!string.IsNullOrEmpty(eventName))
                AnalyticsService.TrackButtonClick(eventName, AnalyticsViewName);

            AfterCommandExecuting();

            switch (notificationActionType)
            {
                case NotificationActionType.OpenUrl:
                    PlatformUtils.OpenUrl(actionValue);
                    break;
                case NotificationActionType.OpenDeeplink:
                    await DeeplinkService.Handle(actionValue);
                    break;
            }
        }

        protected bool CanExecuteDeeplink(NotificationActionType notificationActionType, string actionValue)
        {
            return DeeplinkService.CanExecuteDeeplink(notificationActionType, actionValue);
        }

        /// <summary>
        /// Hook run by ExecuteDeeplink just before the action; it does nothing here.
        /// </summary>
        protected virtual void AfterCommandExecuting() { }

        /// <summary>
        /// Pairs the title with AnalyticsViewName, which subclasses override, so the event records
        /// which kind of notification view was prepared.
        /// </summary>
        private void SendNotificationInfo()
        {
            AnalyticsService.TrackInfo(
                "notificationInfo",
                new Dictionary<string, string> { { "notificationTitle", NotificationItem.Title }, {"screenName", AnalyticsViewName} }
                );
        }
    }
}
