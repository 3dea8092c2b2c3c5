/*
 * Lists the app-lock actions that fit the current state: set a PIN when no lock exists, or change
 * or remove it when one does. The three commands are built first, and CreateSettingsItems picks
 * from them using AppSettings.IsAppLockSet, then runs again after each successful set or remove.
 * Setting a PIN opens the lock screen in NewPin mode and waits for its result. Change and remove
 * open it in Normal mode and hand over the action to run. After a set or remove, the user
 * properties in analytics and the authorization service's hasAppLock attribute are updated, and
 * then a success alert is shown.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Utils;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings
{
    /// <summary>
    /// Screen to open via "Settings" -> Lock settings
    /// </summary>
    public class LockSettingsViewModel : BaseViewModel
    {
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IUserService _userService;

        private ObservableCollection<ISettingsItem> _settingsItems;

        /// <summary>
        /// The commands are held in fields so each rebuilt list of settings items reuses the same
        /// instances.
        /// </summary>
        private IMvxAsyncCommand _pinSetCommand;
        private IMvxAsyncCommand _pinRemoveCommand;
        private IMvxAsyncCommand _pinChangeCommand;

        public ObservableCollection<ISettingsItem> SettingsItems
        {
            get => _settingsItems;
            private set
            {
                // SettingsItemsWithGroups returns the same field, so it gets a change notification
                // only when the assigned collection really differs.
                if(SetProperty(ref _settingsItems, value))
                    RaisePropertyChanged(nameof(SettingsItemsWithGroups));
            }
        }

        public ObservableCollection<ISettingsItem> SettingsItemsWithGroups
            => _settingsItems;

        public override string AnalyticsViewName { get; set; } = "LockSettingsView";

        /// <summary>
        /// Lock settings screen view model
        /// </summary>
        public LockSettingsViewModel(ITelvilinAuthorizationService telvilinAuthorizationService, IUserService userService)
        {
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _userService = userService;

            Title = Wording.PAGE_SETTINGS_PIN_TITLE;

            // The commands must exist before CreateSettingsItems runs, or the items would hold
            // null commands.
            InitializeCommands();

            SettingsItems = CreateSettingsItems();
        }

        private void InitializeCommands()
        {
            // Change and remove pass their action to the lock screen, and that screen decides when
            // to call it.
            _pinChangeCommand = new MvvmCross.Commands.MvxAsyncCommand(() =>
                ShowLockScreen(ScreenType.Normal, PinChangeAction));

            _pinRemoveCommand = new MvvmCross.Commands.MvxAsyncCommand(() =>
                ShowLockScreen(ScreenType.Normal, PinRemoveAction));

            // Unlike the other two commands, this one allows concurrent runs.
            _pinSetCommand = new MvvmCross.Commands.MvxAsyncCommand(PinSetAction, null, true);
        }

        private async Task PinSetAction()
        {
            var lockViewArgs = new LockViewArgs(null, null, screenType: ScreenType.NewPin);
            LockViewResult result = await NavigationService.Navigate<LockViewModel, LockViewArgs, LockViewResult>(lockViewArgs);

            // A null result or a result without IsNewPin, for example when the user backs out,
            // leaves the settings untouched.
            if (result != null && result.IsNewPin)
            {
                await ExecuteOrRememberFunction(async () =>
                {
                    //Ustawienie PINu wykonano poprawnie
                    SettingsItems = CreateSettingsItems();

                    await UpdateUserProperties();
                    await NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs>(
                        CreateAlertArgs(Wording.PAGE_SETTINGS_PIN_SET_SUCCESS_TITLE, Wording.PAGE_SETTINGS_PIN_SET_SUCCESS_DESC));
                });
            }
        }

        private async void PinChangeAction()
        {
            var lockViewArgs = new LockViewArgs(null, null, screenType: ScreenType.NewPin);
            LockViewResult result = await NavigationService.Navigate<LockViewModel, LockViewArgs, LockViewResult>(lockViewArgs);

            if (result == null || !result.IsNewPin)
                return;

            await ExecuteOrRememberFunction(() =>
            {
                //Zmiana ustawień PINu wykonana poprawnie
                return NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs>(
                    CreateAlertArgs(Wording.PAGE_SETTINGS_PIN_CHANGE_SUCCESS_TITLE, ""));
            });
        }

        private async void PinRemoveAction()
        {
            // The flag and the stored PIN are cleared before the list is rebuilt, so
            // CreateSettingsItems sees IsAppLockSet as false and offers only "set".
            AppSettings.IsAppLockSet = false;
            AppSettings.AppLockPIN = null;

            SettingsItems = CreateSettingsItems();
            await UpdateUserProperties();

            await NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs>(
                CreateAlertArgs(Wording.PAGE_SETTINGS_PIN_REMOVE_SUCCESS_TITLE, ""));
        }

        private async Task ShowLockScreen(ScreenType argType, System.Action argAction)
        {
            await NavigationService.Navigate<LockViewModel, LockViewArgs>(
                new LockViewArgs(null, null, argAction, screenType: argType)
            );
        }

        private ObservableCollection<ISettingsItem> CreateSettingsItems()
        {
            // When the lock is set the list holds two items (change, remove); otherwise it holds
            // one (set).
            return AppSettings.IsAppLockSet
                ? new ObservableCollection<ISettingsItem>
                {
                    new SettingsItem(Wording.PAGE_SETTINGS_PIN_CHANGE, _pinChangeCommand),
                    new SettingsItem(Wording.PAGE_SETTINGS_PIN_REMOVE, _pinRemoveCommand),
                }
                : new ObservableCollection<ISettingsItem>
                {
                    new SettingsItem(Wording.PAGE_SETTINGS_PIN_SET, _pinSetCommand),
                };
        }

        private async Task UpdateUserProperties()
        {
            AnalyticsService.UpdateUserProperties(_telvilinAuthorizationService, _userService.ActiveUser, true);
            // A failed remote attribute update is logged and not rethrown, so callers still go on
            // to show the success alert.
            try
            {
                await _telvilinAuthorizationService.UpdateUserAttributes(new Dictionary<string, string>
                {
                    { "hasAppLock", AppSettings.IsAppLockSet.ToString() }
                }, this);
            }
            catch (System.Exception ex)
            {
                Log.Exception(this, ex, nameof(UpdateUserProperties));
            }
        }

        private static AlertArgs CreateAlertArgs(string argTitle, string argMessage = "")
        {
            var title = argTitle;
            var okLabel = Wording.OK;

            // Every alert from this screen uses the success icon and an OK button.
            return new AlertArgs(argMessage, AlertIcon.Success, title, okLabel);
        }
    }
}
