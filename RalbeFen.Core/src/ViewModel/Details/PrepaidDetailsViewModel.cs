/*
 * Shows prepaid account details that the prepaid details service loads during Initialize, with the
 * progress flag raised while loading. The view model also exposes a command that reads a shop
 * navigation action from remote config and opens it in the internal web view.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Details;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Details
{
    public class PrepaidDetailsViewModel : BaseViewModel
    {
        private readonly IPrepaidDetailsService _prepaidDetailsService;

        private PrepaidAccountDetails _accountDetails;
        public PrepaidAccountDetails AccountDetails
        {
            get => _accountDetails;
            set => SetProperty(ref _accountDetails, value);
        }

        public IMvxAsyncCommand SelectGhostCommand { get; set; }

        public override string AnalyticsViewName { get; set; } = "PrepaidProductDetailsView";

        public PrepaidDetailsViewModel(IPrepaidDetailsService prepaidDetailsService)
        {
            _prepaidDetailsService = prepaidDetailsService;
            Title = Wording.PAGE_DASHBOARD_PREPAID_SHORTCUT_DETAILS;

            // The commands are created in the constructor so they exist before the view binds to
            // them.
            InitializeCommands();
        }

        public override async Task Initialize()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                AccountDetails = await _prepaidDetailsService.GetPrepaidAccountDetails(this);
            }, () => IsProgressVisible = false);
        }

        private void InitializeCommands()
        {
            SelectGhostCommand = new MvxAsyncCommand(async () =>
            {
                ActionDescriptor ghostAction = RemoteConfigService.GhostActionShopNavigation();
                // Only Link actions are handled, so any other action type makes the command do
                // nothing.
                if (ghostAction.ActionType == ActionType.Link)
                {
                    // The action's Value and IsIdentityNeeded are passed through unchanged, with
                    // default URL parameters.
                    await NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(ghostAction.Value, ghostAction.IsIdentityNeeded, WebViewUrlParametersType.Default));
                }
            });
        }
    }
}
