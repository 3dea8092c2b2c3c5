/*
 * Presents the regulations screen as a fixed list of three tappable entries: the app regulations,
 * the privacy policy and the external library licences. The list is built once in the constructor,
 * before any binding reads Items. Each entry carries its own command. The commands open a
 * remote-config URL, hand the view model to the regulation service, or navigate to the licences
 * page.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Regulations;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Regulations
{
    public class RegulationsViewModel : BaseViewModel
    {
        private readonly IRegulationService _regulationService;
        private readonly IPlatformUtils _platformUtils;

        public override string AnalyticsViewName { get; set; } = "RegulationsView";

        private ObservableCollection<SettingsImageItem> _items;

        public RegulationsViewModel(IRegulationService regulationService, IPlatformUtils platformUtils)
        {
            _regulationService = regulationService;
            _platformUtils = platformUtils;

            Title = Wording.PAGE_REGULATIONS_TITLE;
            Items = CreateItems();
        }

        public ObservableCollection<SettingsImageItem> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        private ObservableCollection<SettingsImageItem> CreateItems()
        {
            // Declared as null first so the command lambda can capture the item itself. The
            // variable is assigned before any tap can run the command, which lets DoAppRegulations
            // toggle that same item's progress indicator.
            SettingsImageItem appRegulation = null;
            appRegulation = new SettingsImageItem(Wording.PAGE_REGULATIONS_APPREGULATIONLABEL_TEXT, MenuItemType.Pdf,
                new MvxAsyncCommand(async () => { await DoAppRegulations(appRegulation); }
                ));
            var privacyPolicy = new SettingsImageItem(Wording.PAGE_REGULATIONS_PRIVACYPOLICYLABEL_TEXT,
                MenuItemType.RightArrow,
                new AnalyticsAsyncCommand(async () =>
                        _platformUtils.OpenUrl(RemoteConfigService.PolicyUrlForPrivacy()),
                    "privacyPolicy", AnalyticsViewName)
            );
            var externalLibsLicences = new SettingsImageItem(Wording.PAGE_REGULATIONS_EXTERNAL_LIBLABEL_TEXT,
                MenuItemType.RightArrow, new MvxAsyncCommand(DoExternalLibLicenses));

            return new ObservableCollection<SettingsImageItem>()
            {
                appRegulation,
                privacyPolicy,
                externalLibsLicences
            };
        }

        private async Task DoAppRegulations(SettingsImageItem item)
        {
            AnalyticsService.TrackButtonClick("appRegulation", AnalyticsViewName);
            // The second lambda sets IsProgressVisible back to false, undoing what the local
            // handler switches on at its start.
            await HandleFuncAndErrors(HandleAppRegulations, () => item.IsProgressVisible = false);

            async Task HandleAppRegulations()
            {
                item.IsProgressVisible = true;
                // Android opens the app-regulation URL from remote config, while iOS passes this
                // view model to the regulation service. Any other device type opens nothing.
                switch (_platformUtils.DeviceType)
                {
                    case DeviceType.Android:
                        _platformUtils.OpenUrl(RemoteConfigService.PolicyUrlForApp());
                        break;
                    case DeviceType.iOS:
                        await _regulationService.OpenAppRegulation(this);
                        break;
                }
            }
        }

        private async Task DoExternalLibLicenses()
        {
            AnalyticsService.TrackButtonClick("externalLibsLicences", AnalyticsViewName);
            await NavigationService.Navigate<ExternalLibraryLicensesViewModel>();
        }
    }
}
