/*
 * UserService fronts the user repository for the active user and its linked users, and passes
 * customer-party and billing-account work to the customer service and the billing source. Removing
 * users, whether temporary ones or all of them, goes through the repository. The repository
 * returns the affected users, and their sessions are then deactivated through the sessions service
 * unless they logged in with LoginType.AUTO. Deeplink helpers resolve a DeeplinkTarget to a
 * billing account or an account-switch context, matching by target type. Billing data fetched from
 * the source is saved onto the user, and the method then returns the user's own list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Customer;
using RalbeFen.Core.Services.Sessions;
using RalbeFen.Core.Sources.BillingAccountsAndProducts;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;

namespace RalbeFen.Core.Services.Users
{
    public class UserService : IUserService
    {
        private readonly IUserRepository _userRepository;
        private readonly ISessionsService _sessionsService;
        private readonly ICustomerService _customerService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IBillingAccountsAndProductsSource _billingAccountsAndProductsSource;

        public UserService(IUserRepository userRepository, IAnalyticsService analyticsService, ISessionsService sessionsService, ICustomerService customerService, IBillingAccountsAndProductsSource billingAccountsAndProductsSource)
        {
            _userRepository = userRepository;
            _sessionsService = sessionsService;
            _customerService = customerService;
            _analyticsService = analyticsService;
            _billingAccountsAndProductsSource = billingAccountsAndProductsSource;
        }

        public User ActiveUser => _userRepository.ActiveUser;

        /// <summary>
        /// With no active user this reports true, so callers treat a missing user as individual.
        /// </summary>
        public bool IsUserIndividual => ActiveUser?.IsIndividual ?? true;

        /// <summary>
        /// Returns an empty list when there is no active user; otherwise the repository's linked
        /// users become view models in the order returned.
        /// </summary>
        public async Task<IEnumerable<UserToLogoutViewModel>> GetUsersToLogout(string activeSessionId = "", string phoneModel = "")
        {
            var activeUser = ActiveUser;
            if (activeUser == null)
            {
                return new List<UserToLogoutViewModel>();
            }

            var users = await _userRepository.GetAllLinkedUsersWithProducts(activeUser.Id);

            // Only the first returned user gets the session id and phone model. Because ??
            // replaces only null, the default "" phoneModel shows as an empty string instead of
            // that user's email. An empty users result would fail on users[0].
            var toLogoutViewModels = new List<UserToLogoutViewModel> { ToUserToLogoutViewModel(users[0], activeSessionId, phoneModel) };
            // Other users get a null session id and phone model, so their view models show Email.
            toLogoutViewModels.AddRange(users.Skip(1).Select(user => ToUserToLogoutViewModel(user)));

            return toLogoutViewModels;
        }

        /// <summary>
        /// Temporary accounts are removed and their sessions cleaned before the active user is
        /// chosen, so the choice is made from the remaining users.
        /// </summary>
        public async Task LoadUsers()
        {
            await RemoveTemporaryAccounts();
            await _userRepository.SetActiveUser();
        }

        public Task<List<User>> GetUsers() => _userRepository.GetUsers();

        public async Task RemoveTemporaryAccounts()
        {
            var users = await _userRepository.RemoveTemporaryAccountsAndReturnUsersToCleanSessions();
            await CleanSessionForFullLoginUsers(users);
        }

        /// <summary>
        /// Unlike RemoveTemporaryAccounts, this path deactivates no sessions for the removed
        /// accounts.
        /// </summary>
        public async Task RemoveTemporaryFullLoggedAccountsAndSetActiveUser()
        {
            await _userRepository.RemoveTemporaryFullLoggedAccounts();
            await _userRepository.SetActiveUser();
        }

        /// <summary>
        /// Dereferences ActiveUser without a null check, so an active user is required whenever
        /// deeplinkTarget is not null.
        /// </summary>
        public async Task<(ChangeAccountContext, string)> GetChangeAccountContextType(DeeplinkTarget deeplinkTarget)
        {
            // None means no switch is needed: there is no target, or the active billing account
            // already matches it.
            if (deeplinkTarget == null || HasUserGivenTargetId(ActiveUser.ActiveBillingAccount, deeplinkTarget))
            {
                return (ChangeAccountContext.None, string.Empty);
            }

            // Internal means another billing account of the same active user matches.
            if (ActiveUser.BillingAccounts.Any(b => HasUserGivenTargetId(b, deeplinkTarget)))
            {
                return (ChangeAccountContext.Internal, string.Empty);
            }

            // External carries the email of the first stored user owning a matching account; if no
            // user matches, the result falls back to None.
            var userForTarget = (await GetUsers()).FirstOrDefault(user =>
                user.BillingAccounts.Any(b => HasUserGivenTargetId(b, deeplinkTarget)));
            return userForTarget != null
                ? (ChangeAccountContext.External, userForTarget.Email)
                : (ChangeAccountContext.None, string.Empty);
        }

        public async Task<BillingAccount> GetBillingAccountForGivenDeeplinkTarget(DeeplinkTarget deeplinkTarget)
        {
            // Users are scanned in stored order and the first user with a matching billing account
            // wins; users whose BillingAccounts is null are skipped through ?. and the non-null
            // filter.
            var users = await GetUsers();

            switch (deeplinkTarget.Type)
            {
                case DeeplinkTargetType.BusinessId:
                    // BusinessId matches either a product's BusinessId or, for prepaid accounts,
                    // the Msisdn, the same rule HasUserGivenTargetId applies.
                    return users.Select(user => user.BillingAccounts?.FirstOrDefault(b =>
                        (b.Products != null && b.Products.Any(p => p.BusinessId == deeplinkTarget.TargetId)) ||
                        (b.IsPrepaid && b.Msisdn == deeplinkTarget.TargetId))).FirstOrDefault(billingAccount => billingAccount != null);
                case DeeplinkTargetType.BillingAccountId:
                    return users.Select(user => user.BillingAccounts?.FirstOrDefault(b => b.AccountId == deeplinkTarget.TargetId)).FirstOrDefault(billingAccount => billingAccount != null);
                case DeeplinkTargetType.MobileAccountCode:
                    return users.Select(user => user.BillingAccounts?.FirstOrDefault(b => b.MobileAccountCode == deeplinkTarget.TargetId)).FirstOrDefault(billingAccount => billingAccount != null);
                case DeeplinkTargetType.FixAccountId:
                    return users.Select(user => user.BillingAccounts?.FirstOrDefault(b => b.FixAccountId == deeplinkTarget.TargetId)).FirstOrDefault(billingAccount => billingAccount != null);
                // Unknown target types resolve to no billing account.
                default:
                    return null;
            }
        }

        public Task DownloadCustomerAndUserParty()
        {
            return _customerService.GetCustomerInfo(null);
        }

        public Task LoadCustomerAndUserParty(BaseViewModel actualViewModel)
        {
            return _customerService.LoadCustomerAndUserParty(actualViewModel);
        }

        public Task LoadCustomerAndUserPartyWithRepresentatives(BaseViewModel actualViewModel)
        {
            return _customerService.LoadCustomerAndUserPartyWithRepresentatives(actualViewModel);
        }

        public Task UpdateCustomerAndUserParty(BaseViewModel actualViewModel)
        {
            return _customerService.UpdateCustomerAndUserParty(actualViewModel);
        }

        /// <summary>
        /// The cast makes null bind to the overload whose parameter is BaseViewModel, since a bare
        /// null literal could fit more than one overload.
        /// </summary>
        public Task DownloadBillingAccountsAndProducts()
        {
            return _billingAccountsAndProductsSource.GetBillingAccountsAndProducts((BaseViewModel)null);
        }

        public async Task<List<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel)
            => await GetBillingAccountsAndProducts(ActiveUser, actualViewModel);

        /// <summary>
        /// The fetched data is saved onto the user, then the result is a new list copied from
        /// user.BillingAccounts, or null if the user has none after the save.
        /// </summary>
        public async Task<List<BillingAccount>> GetBillingAccountsAndProducts(User user, BaseViewModel actualViewModel)
        {
            var data = await _billingAccountsAndProductsSource.GetBillingAccountsAndProducts(user.CustomerId, actualViewModel);

            await _billingAccountsAndProductsSource.SaveBillingAccountsAndProducts(user, data);

            return user.BillingAccounts?.ToList();
        }

        public async Task<List<BillingAccount>> GetNotActiveBillingAccountsForActiveUser(BaseViewModel baseViewModel)
        {
            // activeAccountId is null when there is no active billing account, and then only
            // accounts whose AccountId is null are dropped.
            var activeAccountId = _userRepository.ActiveUser?.ActiveBillingAccount?.AccountId;
            // Cached accounts on the active user are used as they are; the source is queried only
            // when that list is null.
            var billingAccounts = _userRepository.ActiveUser?.BillingAccounts ??
                                  await GetBillingAccountsAndProducts(baseViewModel);

            return billingAccounts.Where(account => account.AccountId != activeAccountId).ToList();
        }

        /// <summary>
        /// Requires an active user. The temporary flag is cleared and persisted before the
        /// analytics calls.
        /// </summary>
        public async Task RememberUser()
        {
            ActiveUser.IsTemporary = false;
            await _userRepository.SaveChangesForUser(ActiveUser);
            _analyticsService.BuildAndSendAnalyticUserInfo(ActiveUser);
            _analyticsService.TrackBillingInfo(ActiveUser.BillingAccounts);

            // With exactly one billing account, that account is made active.
            if (ActiveUser.BillingAccounts?.Count == 1)
            {
                await _userRepository.SetBillingAccountAsActive(ActiveUser.BillingAccounts[0]);
            }
        }

        public Task<bool> IsUserLoggedAsync(string login) => _userRepository.IsUserLogged(login);

        public async Task RemoveAllData()
        {
            // The logout event is tracked before the data and sessions are removed.
            _analyticsService.TrackInfo("logoutSession");
            var users = await _userRepository.RemoveAllDataAndReturnUsersToCleanSessions();
            await CleanSessionForFullLoginUsers(users);
        }

        public Task SetInactiveAllUsers()
        {
            return _userRepository.SetInactiveAllUsers();
        }

        private async Task CleanSessionForFullLoginUsers(IEnumerable<User> users)
        {
            // Sessions are deactivated one at a time, and users with LoginType.AUTO keep theirs.
            foreach (var user in users)
            {
                if (user.LoginType != LoginType.AUTO)
                {
                    await _sessionsService.DeactivateSession(user.SessionId, user.Token, null);
                }
            }
        }

        /// <summary>
        /// Shared matching rule for the deeplink checks; unknown target types never match.
        /// </summary>
        private static bool HasUserGivenTargetId(BillingAccount billingAccount, DeeplinkTarget deeplinkTarget)
        {
            switch (deeplinkTarget.Type)
            {
                case DeeplinkTargetType.BusinessId:
                    return (billingAccount.IsPrepaid && billingAccount.Msisdn == deeplinkTarget.TargetId) ||
                           (billingAccount.Products != null && billingAccount.Products.Any(p => p.BusinessId == deeplinkTarget.TargetId));
                case DeeplinkTargetType.BillingAccountId:
                    return billingAccount.AccountId == deeplinkTarget.TargetId;
                case DeeplinkTargetType.MobileAccountCode:
                    return billingAccount.MobileAccountCode == deeplinkTarget.TargetId;
                case DeeplinkTargetType.FixAccountId:
                    return billingAccount.FixAccountId == deeplinkTarget.TargetId;
                default:
                    return false;
            }
        }

        private static UserToLogoutViewModel ToUserToLogoutViewModel(User user, string userSessionId = null, string userPhoneModel = null)
        {
            // A missing or empty first or last name leaves that initial out.
            var initials = $"{new string(user.FirstName?.Take(1).ToArray())}{new string(user.LastName?.Take(1).ToArray())}";
            // A null first or last name becomes empty, so the full name can carry a stray leading
            // or trailing space.
            var fullName = user.FirstName + " " + user.LastName;
            return new UserToLogoutViewModel(user.Id, userPhoneModel ?? user.Email, fullName, initials, userSessionId, user.IsRepresentative);
        }
    }
}
