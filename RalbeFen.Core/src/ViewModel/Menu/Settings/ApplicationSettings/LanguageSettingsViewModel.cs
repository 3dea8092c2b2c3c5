/*
 * Shows the languages the localization service offers and switches the app to the one the user
 * picks. Each time the view appears, LoadLocaleItems rebuilds the list from the service's culture
 * names, marks the current language and gives every item its own select command. Choosing an item
 * moves the selection mark to it, stores the new two-letter language in AppSettings, sets the
 * locale, logs the change to analytics and then navigates to the main screen that fits the active
 * user's login type.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Localization;
using RalbeFen.Core.Services.Localization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Main;
using MvvmCross.Commands;
using static RalbeFen.Core.Resources.Wording;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings
{
    public class LanguageSettingsViewModel : BaseViewModel
    {
        private readonly ILocalizationService _localizationService;
        private readonly IUserService _userService;

        private ObservableCollection<LocaleItem> _localeItems;

        public ObservableCollection<LocaleItem> LocaleItems
        {
            get => _localeItems;
            private set => SetProperty(ref _localeItems, value);
        }

        public override string AnalyticsViewName { get; set; } = "LanguageSettingsView";

        public LanguageSettingsViewModel(ILocalizationService localizationService, IUserService userService)
        {
            _localizationService = localizationService;
            _userService = userService;

            Title = PAGE_LANGUAGE_SETTINGS_TITLE;
        }

        public override void ViewAppearing()
        {
            // The list and its commands are rebuilt on every appearance, so the selection mark
            // follows AppSettings.Language as it stands when the screen is shown.
            LoadLocaleItems();
            base.ViewAppearing();
        }

        private void LoadLocaleItems()
        {
            // Every culture name must be valid for CultureInfo.GetCultureInfo and must be a key in
            // LanguagesDictionary; otherwise building the list throws.
            var cultureInfoList = _localizationService.CultureNames.Select(System.Globalization.CultureInfo.GetCultureInfo).ToList();
            LocaleItems = new ObservableCollection<LocaleItem>(
                cultureInfoList.Select(culture => new LocaleItem
                {
                    CultureName = culture.Name,
                    Title = _localizationService.LanguagesDictionary[culture.Name],
                    IsSelected = IsCultureSelected(culture)
                }));

            // Commands are attached after the collection is assigned, because each command's
            // closure walks LocaleItems to move the selection mark.
            InitializeSelectCommands();
        }

        private void InitializeSelectCommands()
        {
            foreach (var localeItem in LocaleItems)
            {
                // The command is built with no CanExecute and with concurrent runs turned off, so
                // a second tap while one switch is still running is ignored.
                localeItem.SelectCommand = new MvxAsyncCommand(() =>
                {
                    foreach (LocaleItem item in LocaleItems)
                    {
                        item.IsSelected = item == localeItem;
                    }
                    return SetNewCultureAndReloadApp(localeItem.CultureName);
                }, null, false);
            }
        }

        private Task SetNewCultureAndReloadApp(string cultureName)
        {
            // The old language is read before SetLocale, so the analytics event records the value
            // from before the change.
            var oldLanguage = _localizationService.GetCurrentCultureInfo().TwoLetterISOLanguageName;
            var newCultureInfo = System.Globalization.CultureInfo.GetCultureInfo(cultureName);

            AppSettings.Language = newCultureInfo.TwoLetterISOLanguageName;
            _localizationService.SetLocale(newCultureInfo);

            AnalyticsService.TrackInfo("appLanguageChange", new Dictionary<string, string>
            {
                { "oldValue", oldLanguage },
                { "newValue", newCultureInfo.TwoLetterISOLanguageName },
            });
            return ReloadApp();
        }

        private bool IsCultureSelected(System.Globalization.CultureInfo culture)
        {
            // A stored language preference wins over the service's current culture. The match uses
            // two-letter codes only, so cultures that share a language, such as en-US and en-GB,
            // are all marked as selected.
            if (!string.IsNullOrWhiteSpace(AppSettings.Language))
            {
                return culture.TwoLetterISOLanguageName == AppSettings.Language;
            }

            return culture.TwoLetterISOLanguageName == _localizationService.GetCurrentCultureInfo().TwoLetterISOLanguageName;
        }

        private Task ReloadApp()
        {
            // AUTO-login users are sent to QuickMainViewModel and all other users to
            // MainViewModel.
            return _userService.ActiveUser.LoginType == Enums.LoginType.AUTO
                ? NavigationService.Navigate<QuickMainViewModel>()
                : NavigationService.Navigate<MainViewModel>();
        }
    }
}
