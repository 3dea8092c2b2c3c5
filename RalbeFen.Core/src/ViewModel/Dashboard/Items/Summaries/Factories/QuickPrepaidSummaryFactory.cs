/*
 * Quick-login prepaid summary factory that builds the base summary item and then adjusts its
 * buttons according to the prepaid balance type. Items that are not a SummaryInfoViewModel come
 * back unchanged. For a STANDARD balance, the main button is shown and opens quick recharge, and
 * the secondary button is hidden. For any other balance type, the main button is hidden and the
 * click command opens an alert whose first button logs out of quick login and then opens login.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public class QuickPrepaidSummaryFactory : PrepaidSummaryFactory, IQuickPrepaidSummaryFactory
    {
        private readonly IQuickLoginService _quickLoginService;

        public QuickPrepaidSummaryFactory(IQuickLoginService quickLoginService, IPlatformUtils platformUtils, IAppRemoteConfigService remoteConfigService)
            : base(platformUtils, remoteConfigService)
        {
            _quickLoginService = quickLoginService;
        }

        public override ISummaryItemViewModel CreatePrepaidSummaryItem(ProductDetail pd, Api.Online.Model.Prepaid.PrepaidAccountState prepaidAccountState)
        {
            var summaryItem = base.CreatePrepaidSummaryItem(pd, prepaidAccountState);
            // as yields null for other item types, and those are returned untouched at the end.
            var summaryInfoViewModel = summaryItem as SummaryInfoViewModel;

            if (summaryInfoViewModel is not null)
            {
                if (pd.PrepaidBalanceType is PrepaidBalanceType.STANDARD)
                {
                    summaryInfoViewModel.IsButtonVisible = true;
                    summaryInfoViewModel.ClickCommand = new MvxAsyncCommand(async () =>
                        await summaryInfoViewModel.NavigationService.Navigate<QuickRechargeNumberViewModel>()
                    );
                    summaryInfoViewModel.IsSecondaryButtonVisible = false;
                }
                else
                {
                    // In this branch IsSecondaryButtonVisible keeps whatever value the base
                    // factory gave it.
                    summaryInfoViewModel.IsButtonVisible = false;
                    summaryInfoViewModel.ClickCommand = new MvxAsyncCommand(async () => await ShowDisabledPiggyAlertMessage(summaryInfoViewModel.NavigationService));
                }
                return summaryInfoViewModel;
            }
            return summaryItem;
        }

        private async Task ShowDisabledPiggyAlertMessage(IMoNavigationService navigationService)
        {
            // The second button text is empty. The first button navigates to login only after
            // LogOut completes. The alert's result is awaited but never read.
            await navigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                new AlertArgs(alertMessage: Wording.PAGE_QUICK_PIGGY_ALERT_MESSAGE,
                    icon: AlertIcon.PIGGYBANK,
                    title: Wording.PAGE_QUICK_PIGGY_ALERT_TITLE,
                    firstButtonText: Wording.PAGE_QUICK_PIGGY_ALERT_FIRST_BUTTON_TEXT,
                    secondButtonText: String.Empty,
                    firstButtonAction: async () =>
                    {
                        await _quickLoginService.LogOut();
                        await navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false));
                    }
                )
            );
        }
    }
}
