/*
 * Stores signed-in users. It holds the active user, saves users from full and quick logins, and
 * attaches customer or representative hrefs and party data. It removes users one at a time, in
 * bulk, or by temporary status. Two removal calls return users, so the caller can clean their
 * sessions afterwards.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.UserAccess;

namespace RalbeFen.Core.Sources.Users
{
    public interface IUserRepository
    {
        User ActiveUser { get; set; }

        Task SetActiveUser();

        Task<List<User>> GetUsers();

        Task<List<User>> GetAllLinkedUsersWithProducts(int userId);

        Task RemoveUser(User userToRemove);

        Task RemoveRepresentativeAndUpdateParent(User user, User representative);

        Task RemoveUsers(IEnumerable<User> tempUsers);

        Task<IEnumerable<User>> RemoveAllDataAndReturnUsersToCleanSessions();

        /// <summary>
        /// email defaults to null, so a full-login user can be saved without one.
        /// </summary>
        Task SaveNewFullLoginUser(UserAccessInfo userAccessInfo, string email = null);

        Task SaveQuickLoginUser(UserAccessInfo userAccessInfo, QuickLoginCustomerInformation customerInfo);

        Task SaveCustomerHrefAndUserParty(User user, FullCustomerInformation customerInformation);

        Task SaveOrUpdateRepresentativeHrefAndUserParty(User user, IEnumerable<FullCustomerInformation> representativesInformation);

        Task UpdateNewRepresentativesHrefAndUserParty(User user, IEnumerable<FullCustomerInformation> representativesInformation);

        Task SaveChangesForUser(User user);

        Task<bool> IsUserLogged(string login);

        Task SetInactiveAllUsers();

        Task SetBillingAccountAsActive(BillingAccount billingAccount);

        Task<IEnumerable<User>> RemoveTemporaryAccountsAndReturnUsersToCleanSessions();

        Task RemoveTemporaryFullLoggedAccounts();

        /// <summary>
        /// The implementation defines what the result means when no users are stored.
        /// </summary>
        Task<bool> HasNotTemporaryFullLoggedUsers();

        /// <summary>
        /// Marks the active user and its attached accounts as temporary, which the
        /// temporary-removal calls can act on later.
        /// </summary>
        Task SetActiveUserAndAttachedAccountsAsTemporary();
    }
}
