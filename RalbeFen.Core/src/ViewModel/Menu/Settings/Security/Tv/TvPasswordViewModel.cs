/*
 * Fetches the TV service credentials on initialization and shows them as a single code entry. Its
 * labels come from Wording and its values come from the service result. Loading runs through the
 * base error handler, with a callback that clears the progress flag.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu.Settings.Security;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Settings.Security;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv
{
    public class TvPasswordViewModel : BaseViewModel
    {
        private readonly ISecurityService _securityService;

        public override string AnalyticsViewName { get; set; } = "TVPasswordView";

        private MvxObservableCollection<CodeInfo> _tvItems = new MvxObservableCollection<CodeInfo>();

        public MvxObservableCollection<CodeInfo> TvItems
        {
            get => _tvItems;
            set => SetProperty(ref _tvItems, value);
        }

        public TvPasswordViewModel(ISecurityService securityService)
        {
            _securityService = securityService;

            Title = Wording.PAGE_TV_PASSWORD_TITLE;
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(
                LoadTvCredentials,
                () =>
                {
                    IsProgressVisible = false;
                });
        }

        private async Task LoadTvCredentials()
        {
            IsProgressVisible = true;
            var tvCredentials = await _securityService.GetCredentialForTV(this);

            // Builds one entry with the TV icon and its titles, plus the user name and the secret,
            // each paired with its label.
            var codeInfo = new CodeInfo(
                IconType.TV,
                Wording.PAGE_TV_PASSWORD_TV_TITLE,
                Wording.PAGE_TV_PASSWORD_TV_SERVICE_TITLE,
                Wording.PAGE_TV_PASSWORD_USER_NAME,
                tvCredentials.UserName,
                Wording.PAGE_TV_PASSWORD_SECRET,
                tvCredentials.Secret
            );
            // Appends to the existing collection instead of replacing it, so the binding sees an
            // item-added notification rather than a property change.
            TvItems.Add(codeInfo);
        }
    }
}
