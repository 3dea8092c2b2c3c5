/*
 * Manages stored users and their account data. Access info is obtained by login and password, by
 * SMS authorization or by auto-login. It is then saved as either a full login user or a quick
 * login user. Customer, party, billing accounts and products are fetched and then saved against a
 * User. ActiveUser exposes the current user. SetActiveUser, SetBillingAccountAsActive and
 * SetInactiveAllUsers change which user or account is active. The removal methods return users
 * whose sessions still need cleaning, and logout returns a TargetAfterLogout.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Users
{
    public interface IUserSource
    {
        User ActiveUser { get; }

        Task<UserAccessInfo> GetBaseUserInfo(string login, string password, string phoneModel,
            BaseViewModel actualViewModel);

        /// <summary>
        /// The email defaults to null, so a full login user can be saved without one.
        /// </summary>
        Task SaveNewFullLoginUser(UserAccessInfo userAccessInfo, string email = null);

        Task SaveQuickLoginUser(UserAccessInfo userAccessInfo,
            QuickLoginCustomerInformation customerInfo);

        Task RemoveUsers(IEnumerable<User> tempUsers);
        Task SetActiveUser();
        Task<List<User>> GetUsers();
        Task<Customer> GetCustomer(string customerId, BaseViewModel actualViewModel);

        /// <summary>
        /// The individual and the organization come back together as a named tuple, read from the
        /// given customer.
        /// </summary>
        Task<(Individual individual, Organization organization)> GetUserParty(Customer customer,
            BaseViewModel actualViewModel);

        Task<IList<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel);
        Task SaveCustomerHrefAndUserParty(User user, FullCustomerInformation fullCustomerInformation);
        Task SaveBillingAccountsAndProducts(User user, IEnumerable<BillingAccount> billingsAccounts);
        Task SaveChangesForUser(User user);
        Task<Unit> RecoverPassword(string email, BaseViewModel actualViewModel);
        Task<TargetAfterLogout> LogoutUser(int userId, LogoutReason logoutReason);
        Task SetBillingAccountAsActive(BillingAccount billingAccount);
        Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel);
        Task<bool> IsUserLogged(string login);
        Task<IEnumerable<User>> RemoveAllDataAndReturnUsersToCleanSessions();
        Task<SendAuthorizationSmsResponse> SendAuthorizationSms(string state, BaseViewModel actualViewModel);
        Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel);
        /// <summary>
        /// Callers that omit shouldRefreshToken pass false.
        /// </summary>
        Task ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, BaseViewModel actualViewModel,
            bool shouldRefreshToken = false);
        Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel);
        Task SetInactiveAllUsers();
        void CreateAndSetFirebaseClientId(User user);
        Task<IEnumerable<User>> RemoveTemporaryAccountsAndReturnUsersToCleanSessions();
        /// <summary>
        /// Uses a state and code pair and returns the msisdn together with the access info as a
        /// named tuple.
        /// </summary>
        Task<(string msisdn, UserAccessInfo accessInfo)> AutoLogin(BaseViewModel actualViewModel, string state, string code);
    }
}
