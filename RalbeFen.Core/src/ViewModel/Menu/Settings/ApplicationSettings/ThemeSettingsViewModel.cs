/*
 * Settings screen where the user picks the app theme: follow the system, light or dark. Each time
 * the view appears the list is rebuilt from the stored user theme. Each selectable item gets a
 * command that stores the choice, reports it to analytics, applies it and reopens the main screen
 * that matches the login type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings
{
    public class ThemeSettingsViewModel : BaseViewModel
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly IUserService _userService;
        
        private ObservableCollection<ISettingsItem> _themeSettingsItems;
        public ObservableCollection<ISettingsItem> ThemeSettingsItems
        {
            get => _themeSettingsItems;
            set => SetProperty(ref _themeSettingsItems, value);
        }

        public override string AnalyticsViewName { get; set; } = "ThemeSettingsView";

        public ThemeSettingsViewModel(IPlatformUtils platformUtils, IUserService userService)
        {
            Title = Wording.PAGE_SETTINGS_APPSETTINGS_THEME_TITLE;
            
            _platformUtils = platformUtils;
            _userService = userService;
        }

        public override void ViewAppearing()
        {
            // Rebuilding on every appearance keeps the selection in step with the stored theme.
            // The collection constructor enumerates the iterator, and that is when the items and
            // their commands are created.
            ThemeSettingsItems = new MvxObservableCollection<ISettingsItem>(CreateThemeSettingsItems());
            base.ViewAppearing();
        }

        private IEnumerable<ISettingsItem> CreateThemeSettingsItems()
        {
            var useSystemThemeItem = new SettingsSelectableItem
            {
                Title = Wording.PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_TEXT,
                IsSelected = AppSettings.UserTheme == null
            };
            var darkModeItem = new SettingsSelectableItem
            {
                Title = Wording.PAGE_SETTINGS_APPSETTINGS_THEME_DARK_MODE_TEXT,
                IsSelected = IsSelectedTheme(ControlTheme.Dark)
            };
            var lightModeItem = new SettingsSelectableItem
            {
                Title = Wording.PAGE_SETTINGS_APPSETTINGS_THEME_LIGHT_MODE_TEXT,
                IsSelected = IsSelectedTheme(ControlTheme.Light)
            };

            SetCommand(useSystemThemeItem, null);
            SetCommand(darkModeItem, ControlTheme.Dark);
            SetCommand(lightModeItem, ControlTheme.Light);

            // The follow-system option and its description appear only when the system supports
            // dark mode. Light and dark are always listed, with light first.
            if (_platformUtils.IsDarkModeSupportedBySystem())
            {
                yield return useSystemThemeItem;
                yield return new SettingsDescriptionItem(Wording.PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_DESCRIPTION);
            }
            
            yield return lightModeItem;
            yield return darkModeItem;
        }

        private bool IsSelectedTheme(ControlTheme theme)
        {
            // Without system dark mode support, a null user theme falls back to the operating
            // system theme. For example, UserTheme null with OperatingSystemTheme Dark selects the
            // dark item. With support, that same case selects neither item, and only follow-system
            // is selected.
            return _platformUtils.IsDarkModeSupportedBySystem() 
                ? AppSettings.UserTheme == theme 
                : (AppSettings.UserTheme ?? AppSettings.OperatingSystemTheme) == theme;
        }
        
        private void SetCommand(SettingsSelectableItem item, ControlTheme? theme)
        { 
            item.SelectCommand = new MvxAsyncCommand(() =>
            {
                // Tapping the item that is already selected does nothing, so no reload happens.
                if (item.IsSelected)
                {
                    return Task.CompletedTask;
                }
                
                // Every selectable item is cleared before the chosen one is marked, so only the
                // chosen item stays selected. A null theme stores the follow-system choice.
                ThemeSettingsItems?.OfType<SettingsSelectableItem>().ToList().ForEach(selectableItem => selectableItem.IsSelected = false);
                AppSettings.UserTheme = theme;
                item.IsSelected = true;
                
                // The new value is the lowercased theme name, such as "dark", or "auto" for the
                // follow-system item.
                AnalyticsService.TrackInfo("appThemeChange",  new Dictionary<string, string>
                {
                    {"screenName", AnalyticsViewName },
                    {"newValue", theme?.ToString().ToLower() ?? "auto"}
                });
                
                _platformUtils.UpdateApplicationTheme();
                
                return ReloadApp();
            });
        }

        private Task ReloadApp()
        {
            // An AUTO login reloads into the quick main screen; any other login type reloads into
            // the full main screen.
            return _userService.ActiveUser.LoginType == LoginType.AUTO
                ? NavigationService.Navigate<QuickMainViewModel>()
                : NavigationService.Navigate<MainViewModel>();
        }
    }
}
