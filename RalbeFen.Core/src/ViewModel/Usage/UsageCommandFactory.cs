/*
 * Builds the command that opens usage: a prepaid active billing account goes straight to
 * UsageViewModel, while any other account, or a call without a user service, goes to
 * AccountUsageViewModel.
 */
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Account;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Usage;

public static class UsageCommandFactory
{
    public static IMvxAsyncCommand Create(BaseViewModel viewModel, IUserService userService = null)
    {
        return new MvxAsyncCommand(async () =>
        {
            // With no user service, the prepaid check is skipped.
            if (userService != null && userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                await viewModel.NavigationService.Navigate<UsageViewModel>();
                    
                return;
            }
                
            await viewModel.NavigationService.Navigate<AccountUsageViewModel>();
        });
    }
}
