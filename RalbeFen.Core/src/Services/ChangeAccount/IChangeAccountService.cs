/*
 * Lists accounts for a context type, makes a chosen billing account active, renames an account,
 * and finds the target account named by a deeplink.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.ChangeAccount
{
    public interface IChangeAccountService
    {
        Task<List<IChangeAccountItem>> GetAccounts(AccountContextType accountContextType,BaseViewModel actualViewModel);
        Task ResetUsersAndSetNewAsActive(BaseViewModel actualViewModel, BillingAccount billingAccount);
        /// <summary>
        /// Takes the name item view model and the new name. Unlike the other calls, it receives no
        /// BaseViewModel.
        /// </summary>
        Task ChangeAccountName(BillingAccountNameViewModel billingAccountNameViewModel, string name);

        Task<BillingAccount> GetTargetBillingAccountFromDeeplink(BaseViewModel actualViewModel);
    }
}
