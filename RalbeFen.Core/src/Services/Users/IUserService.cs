/*
 * Declares the user and account contract. It exposes the active user and an individual flag, loads
 * and lists stored users, and downloads, loads or updates customer and party data. It also fetches
 * billing accounts with their products for the active or an explicitly given user. Its clean-up
 * operations remove data, deactivate users or drop temporary accounts, and most asynchronous
 * members take the calling BaseViewModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.Model.Deeplink;

namespace RalbeFen.Core.Services.Users
{
    public interface IUserService
    {
        User ActiveUser { get; }

        bool IsUserIndividual { get; }

        Task LoadUsers();

        Task<List<User>> GetUsers();

        Task DownloadCustomerAndUserParty();

        Task LoadCustomerAndUserParty(BaseViewModel actualViewModel);

        Task LoadCustomerAndUserPartyWithRepresentatives(BaseViewModel actualViewModel);

        Task UpdateCustomerAndUserParty(BaseViewModel actualViewModel);

        Task DownloadBillingAccountsAndProducts();

        Task<List<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel);

        /// <summary>
        /// This overload names the user explicitly, while the one above has no user parameter.
        /// </summary>
        Task<List<BillingAccount>> GetBillingAccountsAndProducts(User user, BaseViewModel actualViewModel);

        Task<List<BillingAccount>> GetNotActiveBillingAccountsForActiveUser(BaseViewModel baseViewModel);

        Task RememberUser();

        Task<bool> IsUserLoggedAsync(string login);

        Task RemoveAllData();

        Task SetInactiveAllUsers();

        Task RemoveTemporaryAccounts();

        /// <summary>
        /// Both filters default to empty strings, so callers may omit either.
        /// </summary>
        Task<IEnumerable<UserToLogoutViewModel>> GetUsersToLogout(string activeSessionId = "", string phoneModel = "");

        /// <summary>
        /// Returns a tuple that pairs a ChangeAccountContext with a customer id for the given
        /// deeplink target.
        /// </summary>
        Task<(ChangeAccountContext flow, string customerId)> GetChangeAccountContextType(DeeplinkTarget deeplinkTarget);

        Task<BillingAccount> GetBillingAccountForGivenDeeplinkTarget(DeeplinkTarget deeplinkTarget);

        Task RemoveTemporaryFullLoggedAccountsAndSetActiveUser();
    }
}
