/*
 * Builds the app settings list once, in the constructor: links to the PIN lock, language and theme
 * pages, three switches, and a version line. The advertising-ID and statistics switches write
 * straight to AppSettings in their change actions. The notifications switch goes through the push
 * service asynchronously. SetNotificationStatus wraps ChangeNotificationStatus in
 * HandleFuncAndErrors and passes it a delegate that hides the progress indicator.
 * ChangeNotificationStatus shows the indicator, stores the new value only after the push service
 * accepts it, and realigns the switch with the stored value whether the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings
{
    public class AppSettingsViewModel : BaseViewModel
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IUserService _userService;
        private readonly IPushService _pushService;
        private ObservableCollection<ISettingsItem> _settingsItems;
        
        public ObservableCollection<ISettingsItem> SettingsItems
        {
            get => _settingsItems;
            set => SetProperty(ref _settingsItems, value);
        }
        
        public override string AnalyticsViewName { get; set; } = "AppSettingsView";

        public AppSettingsViewModel(
            IPlatformUtils platformUtils,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IUserService userService,
            IPushService pushService)
        {
            Title = Wording.PAGE_SETTINGS_ACCOUNT_BUTTON_TEXT;

            _platformUtils = platformUtils;
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _userService = userService;
            _pushService = pushService;

            // The items are built only here, so each switch starts from the AppSettings value read
            // at construction. Later changes made elsewhere are not picked up.
            CreateSettingsItems();
        }

        private void CreateSettingsItems()
        {
            // This switch gets no change action in its constructor because the action needs a
            // reference to the switch itself.
            var notificationSwitch = new SettingsSwitchItem(Wording.PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS,
                                                            Wording.PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS_DESC,
                                                            AppSettings.IsNotifications);

            // The lambda captures notificationSwitch, so it can only be assigned once the variable
            // holds the item.
            notificationSwitch.ChangeAction = async value => await SetNotificationStatus(value, notificationSwitch);

            var settingsItems = new List<ISettingsItem>
            {
                new SettingsItem(
                    Wording.PAGE_SETTINGS_APPSETTINGS_PIN,
                    new MvxAsyncCommand(() => NavigationService.Navigate<ApplicationSettings.LockSettingsViewModel>())),
                new SettingsItem(
                    Wording.PAGE_SETTINGS_APPSETTINGS_LANGUAGE,
                    new MvvmCross.Commands.MvxAsyncCommand(() =>
                        NavigationService.Navigate<LanguageSettingsViewModel>())),
                new SettingsItem(
                    Wording.PAGE_SETTINGS_APPSETTINGS_THEME_TITLE,
                    new MvvmCross.Commands.MvxAsyncCommand(() =>
                        NavigationService.Navigate<ThemeSettingsViewModel>())),
                notificationSwitch,
                new SettingsSwitchItem(
                    Wording.PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID,
                    Wording.PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID_DESC,
                    value => AppSettings.IsAdvertismentID = value,
                    AppSettings.IsAdvertismentID),
                new SettingsSwitchItem(
                    Wording.PAGE_SETTINGS_APPSETTINGS_STATISTICS,
                    Wording.PAGE_SETTINGS_APPSETTINGS_STATISTICS_DESC,
                    value => AppSettings.CollectAnalyticsData = value,
                    AppSettings.CollectAnalyticsData),
                new SettingsVersionItem($"{Wording.PAGE_SETTINGS_APPSETTINGS_VERSION} {_platformUtils.Version}")
            };

            // A single assignment publishes the whole list through SettingsItems.
            SettingsItems = new ObservableCollection<ISettingsItem>(settingsItems);
        }

        private Task SetNotificationStatus(bool value, SettingsSwitchItem notificationSettingsItem)
        {
            // The second delegate hides the progress indicator that ChangeNotificationStatus
            // shows; this method does not hide it anywhere else.
            return HandleFuncAndErrors(async () =>
                {
                    await ChangeNotificationStatus(value, notificationSettingsItem);
                },
                () => IsProgressVisible = false);
        }

        private async Task ChangeNotificationStatus(bool value, SettingsSwitchItem notificationSettingsItem)
        {
            // The indicator is switched on before the push call. Clearing it is left to the
            // delegate given to HandleFuncAndErrors.
            IsProgressVisible = true;

            try
            {
                // The view model itself is passed along with the requested value.
                await _pushService.SetNotificationStatus(value, this);
                // The preference is saved only after the push service call completes without
                // throwing.
                AppSettings.IsNotifications = value;
                // The switch is set from the stored value, not from the argument, so it shows what
                // was actually saved.
                notificationSettingsItem.SetSwitchOn(AppSettings.IsNotifications);
                // User properties are refreshed before the click is tracked. The click records a
                // "decision" of "yes" or "no" from the requested value.
                AnalyticsService.UpdateUserProperties(_telvilinAuthorizationService, _userService.ActiveUser);
                AnalyticsService.TrackButtonClick("notificationConsent", AnalyticsViewName,
                    new Dictionary<string, string> { ["decision"] = value ? "yes" : "no" });
            }
            catch (Exception)
            {
                // On failure the state is recomputed from what was actually registered: enabled on
                // Telvilin, or push registration possible for the active user with the Firebase
                // token already sent. The switch is then made to match, and the exception is
                // rethrown so the error handler still sees it.
                AppSettings.IsNotifications = (AppHistory.AreNotificationsEnabledOnTelvilin)
                                              || (_pushService.CanRegisterToMsPushForActiveUser()
                                                  && AppHistory.IsFirebaseTokenSentToTelvilin);
                notificationSettingsItem.SetSwitchOn(AppSettings.IsNotifications);
                throw;
            }
        }
    }
}
