/*
 * Manages the app's users: it signs users in through the connection service's API calls and keeps
 * one of them as ActiveUser. It stores users, their billing accounts, products and inner products
 * in the local database. The database holds six user fields encrypted, while ActiveUser and the
 * users returned by GetUsers hold them decrypted, and SaveChangesForUser moves between the two
 * forms around each save. A new login runs as GetBaseUserInfo or AutoLogin, then
 * SaveNewFullLoginUser or SaveQuickLoginUser, which deactivate every stored user, drop temporary
 * ones and make the new one active. Billing data is fetched with GetBillingAccountsAndProducts and
 * persisted with SaveBillingAccountsAndProducts, which rebuilds the user's rows and keeps the
 * previously active account by its AccountId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Core.Constants;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Contract;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.GuidUtils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Sources.Users
{
    /// <summary>
    /// Implements IUserSource. ActiveUser is state shared by many methods, and several of them
    /// dereference it without a null check, so they need a signed-in, decrypted user.
    /// </summary>
    public class UserSource : IUserSource
    {
        /// <summary>
        /// HTTP 423 (Locked). GetBaseUserInfo maps an API error with this status to
        /// AccountAdministrativelyBlockedException.
        /// </summary>
        private const HttpStatusCode ACCOUNT_BLOCKED_HTTP_STATUS_CODE = (HttpStatusCode)423;
        /// <summary>
        /// Passed to IncompleteAuthInfoException whenever a customer id is null or empty.
        /// </summary>
        private const string CUSTOMER_ID = "CustomerId";
        /// <summary>
        /// Passed to IncompleteAuthInfoException when SaveNewUser receives no auth info.
        /// </summary>
        private const string AUTH_INFO = "AuthInfo";

        private readonly ICryptoService _cryptoService;
        private readonly IConnectionService _cs;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDataBase _dataBase;
        private readonly IFirebaseAnalyticsHandler _firebaseHandler;
        private readonly IGuid _guid;
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IContractSource _contractSource;

        /// <summary>
        /// The signed-in user, kept with decrypted fields and with its billing data loaded by
        /// ReadProductsForUser. It is set to null by SetInactiveAllUsers, by logging out the active
        /// user, and by SetActiveUser when the table does not hold exactly one active row.
        /// </summary>
        public User ActiveUser { get; set; }
        /// <summary>
        /// Allows one EncryptUser or DecryptUser run at a time, so two calls cannot interleave
        /// field by field on the same User and leave it partly encrypted.
        /// </summary>
        private readonly SemaphoreSlim _cryptoSemaphoreSlim = new SemaphoreSlim(1, 1);

        public UserSource(
            IDataBase dataBase,
            ICryptoService cryptoService,
            IConnectionService connectionService,
            IAnalyticsService analyticsService,
            IFirebaseAnalyticsHandler firebaseHandler,
            IGuid guid,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IAppRemoteConfigService remoteConfigService,
            IContractSource contractSource)
        {
            _analyticsService = analyticsService;
            _dataBase = dataBase;
            _cryptoService = cryptoService;
            _cs = connectionService;
            _firebaseHandler = firebaseHandler;
            _guid = guid;
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _remoteConfigService = remoteConfigService;
            _contractSource = contractSource;
        }

        /// <summary>
        /// Logs in with credentials and hands the returned token to the connection service before
        /// the auth-info request that follows. It returns both the auth info and the token. False
        /// is passed in the position where ChangeAuthorizationBySmsStatus passes
        /// shouldRefreshToken.
        /// </summary>
        public async Task<UserAccessInfo> GetBaseUserInfo(string login, string password, string phoneModel, BaseViewModel actualViewModel)
        {
            try
            {
                var xAccessToken = await _cs.Request(
                    (apiClient, cancellationToken) => apiClient.Auth.Login(login, password, phoneModel, cancellationToken),
                    actualViewModel,
                    false,
                    HttpStatusCode.Unauthorized);

                var accessToken = xAccessToken.Data;
                _cs.SetToken(accessToken);

                var authInfo = await GetAuthInfoOrThrowException(actualViewModel);

                return new UserAccessInfo(authInfo, accessToken);
            }
            catch (ApiResponseException exception)
            {
                // Only the 423 status becomes the blocked-account exception. Any other API error
                // is rethrown unchanged by the bare throw, which keeps its stack trace.
                if (exception.Error == ACCOUNT_BLOCKED_HTTP_STATUS_CODE)
                {
                    throw new AccountAdministrativelyBlockedException(exception.ErrorDescription, exception);
                }

                throw;
            }
        }

        /// <summary>
        /// Deletes a user and everything below it, children before parents: each product's inner
        /// products, then the products of each of the user's billing accounts, then the accounts
        /// themselves. All tables are read once up front and filtered in memory by UserId,
        /// BillingAccountId and ProductId.
        /// </summary>
        public async Task RemoveUser(User userToRemove)
        {
            var billingAccounts = await _dataBase.ReadTable<BillingAccount>();
            var userBillingAccounts = billingAccounts.Where(ba => ba.UserId == userToRemove.Id).ToList();

            var productsResult = await _dataBase.ReadTable<Product>();
            var products = productsResult;
            var innerProducts = await _dataBase.ReadTable<InnerProduct>();

            // Each item is the product list of one billing account; the inner loop walks that
            // list's products.
            foreach (var productToRemove in userBillingAccounts.Select(billingAccount => products.Where(p => p.BillingAccountId == billingAccount.Id).ToList()))
            {
                //remove inner_products in products
                foreach (var innerProductToRemove in productToRemove.Select(product => innerProducts.Where(ip => ip.ProductId == product.Id)))
                {
                    //remove inner_products in products
                    await _dataBase.Remove(innerProductToRemove);
                }
                //remove products in BillingAccount
                await _dataBase.Remove(productToRemove);
            }
            //remove BillingAccounts in User
            await _dataBase.Remove(userBillingAccounts);
            // Clears every stored notification and its buttons, not only this user's.
            await RemoveNotifications();
            // The API cache is cleared only when the removed user was the active one.
            if (userToRemove.IsActive)
            {
                await _dataBase.ClearApiCache();
            }
            await _dataBase.Remove(userToRemove);
        }

        /// <summary>
        /// Removes users one by one in order. A failure stops the loop, and the users removed
        /// before it stay deleted.
        /// </summary>
        public async Task RemoveUsers(IEnumerable<User> usersToRemove)
        {
            foreach (var userToRemove in usersToRemove)
            {
                await RemoveUser(userToRemove);
            }
        }

        public Task SaveNewFullLoginUser(UserAccessInfo userAccessInfo, string email = null)
        {
            // The email argument is used only for this login type; SaveNewUser stores it
            // encrypted.
            return SaveNewUser(LoginType.LOGIN_PASSWORD, userAccessInfo, null, email);
        }

        /// <summary>
        /// Auto-login path. Email is omitted, so the stored login comes from
        /// AuthInfo.CustomerLogin, and the customer's type becomes the user's legal form.
        /// </summary>
        public Task SaveQuickLoginUser(UserAccessInfo userAccessInfo, QuickLoginCustomerInformation customerInfo)
        {
            return SaveNewUser(
                LoginType.AUTO,
                userAccessInfo,
                customerInfo.Type,
                contractInfo: customerInfo.ContractInfo,
                isSoho: customerInfo.IsSohoCustomer);
        }

        /// <summary>
        /// Returns every stored user decrypted, with billing accounts, products and inner products
        /// attached. Because these objects hold plaintext, they must be saved through
        /// SaveChangesForUser, which re-encrypts them, rather than written straight to the
        /// database.
        /// </summary>
        public async Task<List<User>> GetUsers()
        {
            var userList = await _dataBase.ReadTable<User>();

            foreach (var user in userList)
            {
                await DecryptUser(user);
                await ReadProductsForUser(user);
            }

            return userList;
        }

        /// <summary>
        /// Restores the session from the database. Exactly one active row becomes ActiveUser: it is
        /// decrypted, sets the analytics client id, gives its token pair to the connection service
        /// and gets its billing data loaded. Two or more active rows are treated as inconsistent
        /// and are all deactivated and saved. In that case, as with zero rows, ActiveUser is
        /// cleared and the API cache is emptied.
        /// </summary>
        public async Task SetActiveUser()
        {
            var list = (await _dataBase.ReadTable<User>()).Where(item => item.IsActive).ToList();

            if (list.Count == 1)
            {
                ActiveUser = list.First();
                await DecryptUser(ActiveUser);
                CreateAndSetFirebaseClientId(ActiveUser);
                // The token fields are plaintext here because DecryptUser ran above.
                _cs.SetToken(new AccessTokenResponse
                {
                    AccessToken = ActiveUser.Token,
                    RefreshToken = ActiveUser.RefreshToken
                });
                await ReadProductsForUser(ActiveUser);
            }
            else if (list.Count > 1)
            {
                Log.Debug(this, "inconsitency in User table", "SetActiveUser");
                foreach (var user in list)
                {
                    user.IsActive = false;
                }
                await _dataBase.SaveChangesInTable(list);
                ActiveUser = null;
                await ClearApiCache();
            }
            else
            {
                Log.Debug(this, "no active user in database", "SetActiveUser");
                ActiveUser = null;
                await ClearApiCache();
            }
        }

        /// <summary>
        /// Fetches the customer for a non-empty id. A null response or null Data raises
        /// NoCustomerException instead of returning null.
        /// </summary>
        public async Task<Customer> GetCustomer(string customerId, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(customerId))
            {
                throw new IncompleteAuthInfoException(CUSTOMER_ID);
            }

            var xCustomer = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetCustomer(customerId, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            if (xCustomer?.Data == null)
            {
                throw new NoCustomerException();
            }

            return xCustomer.Data;
        }

        /// <summary>
        /// Loads the engaged party according to its type. INDIVIDUAL fills only the first tuple
        /// item and ORGANIZATION only the second. Any other type makes no request and returns both
        /// as null.
        /// </summary>
        public async Task<(Individual individual, Organization organization)> GetUserParty(Customer customer, BaseViewModel actualViewModel)
        {
            Individual individual = null;
            Organization organization = null;
            switch (customer.EngagedParty.PartyType)
            {
                case LegalFormType.INDIVIDUAL:
                    var xIndividual = await _cs.Request(
                        (apiClient, cancellationToken) => apiClient.Party.GetIndividualParty(customer.EngagedParty.Id, cancellationToken),
                        actualViewModel,
                        true,
                        HttpStatusCode.Unauthorized);
                    individual = xIndividual.Data;
                    break;
                case LegalFormType.ORGANIZATION:
                    var xOrganization = await _cs.Request(
                        (apiClient, cancellationToken) => apiClient.Party.GetOrganizationParty(customer.EngagedParty.Id, cancellationToken),
                        actualViewModel,
                        true,
                        HttpStatusCode.Unauthorized);
                    organization = xOrganization.Data;
                    break;
            }

            return (individual, organization);
        }

        /// <summary>
        /// Copies party and customer data onto the user and saves it encrypted. Individual data
        /// wins over organization data when both exist; with neither, the names and legal form are
        /// left as they were.
        /// </summary>
        public async Task SaveCustomerHrefAndUserParty(User user, FullCustomerInformation fullCustomerInformation)
        {
            var individual = fullCustomerInformation.Individual;
            var organization = fullCustomerInformation.Organization;
            var customer = fullCustomerInformation.Customer;
            if (individual != null)
            {
                // Only the individual's first name goes through StringHelpers.CutAfterSpace; the
                // last name is stored as received.
                user.FirstName = StringHelpers.CutAfterSpace(individual.FirstName);
                user.LastName = individual.LastName;
                user.LegalForm = individual.PartyType;
            }
            else if (organization != null)
            {
                user.FirstName = organization.TradingName;
                user.LegalForm = organization.LegalForm?.LegalFormType;
                // IsSme is set only for organizations.
                user.IsSme = fullCustomerInformation.IsSme;
            }

            user.Href = customer?.Href;
            // Without a customer, both Href and GlobalCrmId become null.
            user.GlobalCrmId = customer != null
                ? customer.ExternalReferences.GetCRMId(ExternalReferenceType.GlobalId)
                : null;
            // Stays an empty string when the customer or its contact mediums are null. It becomes
            // null when mediums exist but none has a telephone.
            var ownerCustomer = string.Empty;
            if (customer?.ContactMediums != null)
            {
                ownerCustomer = customer.ContactMediums.FirstOrDefault(c => c.Telephone != null)?.Telephone?.Number;
            }
            user.OwnerContactNumber = ownerCustomer;

            // Saving through SaveChangesForUser stores the names and contact number encrypted and
            // leaves them decrypted in memory.
            await SaveChangesForUser(user);
        }

        /// <summary>
        /// Builds the active customer's billing accounts from the server, bypassing the API cache
        /// with DataStrategy.NoCache. Briefs are mapped first, then products are downloaded for
        /// non-prepaid accounts, then non-telco products are expanded or dropped. The order matters
        /// because the non-telco step works on the downloaded lists. Nothing is saved here.
        /// </summary>
        public async Task<IList<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(ActiveUser?.CustomerId))
            {
                throw new IncompleteAuthInfoException(CUSTOMER_ID);
            }

            var xBillingAccounts = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Billing.GetBillingAccountBriefs(ActiveUser.CustomerId, DataStrategy.NoCache, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            var billingAccounts = CreateBillingAccounts(xBillingAccounts.Data);

            await PrepareProducts(actualViewModel, billingAccounts);
            await PrepareNonTelcoProducts(actualViewModel, billingAccounts);

            // Keeps accounts that have at least one product, plus prepaid accounts, which never
            // get products downloaded. Example: accounts A (two products), B (prepaid, none) and C
            // (no products) return A and B.
            return billingAccounts.Where(ba => (ba.Products != null && ba.Products.Any()) || ba.IsPrepaid).ToList();
        }

        /// <summary>
        /// Replaces the user's stored billing data. The removal step returns the AccountId of the
        /// account that was active, and the add step marks the new account with the same AccountId
        /// as active. This matters because local row ids change when rows are re-inserted.
        /// </summary>
        public async Task SaveBillingAccountsAndProducts(User user, IEnumerable<BillingAccount> billingAccounts)
        {
            var oldActiveBillingAccountId = await RemoveExistingBillingAccountAndProducts(user);
            await AddNewBillingAccountAndProducts(user, billingAccounts, oldActiveBillingAccountId);
        }

        /// <summary>
        /// Encrypts the user's sensitive fields in place, writes the row, then decrypts the same
        /// object again. Callers therefore keep plaintext in memory while the database holds
        /// ciphertext. A null user is ignored.
        /// </summary>
        public async Task SaveChangesForUser(User user)
        {
            if (user == null)
                return;

            await EncryptUser(user);
            await _dataBase.SaveChangesInTable(user);
            await DecryptUser(user);
        }

        /// <summary>
        /// Logs out one stored user and returns which view to show next. The target is first
        /// computed from the unchanged list, and that is the value returned when no user has this
        /// id.
        /// </summary>
        public async Task<TargetAfterLogout> LogoutUser(int userId, LogoutReason logoutReason)
        {
            var isActiveUser = ActiveUser?.Id == userId;

            var userList = await _dataBase.ReadTable<User>();
            var selectedUser = userList.FirstOrDefault(u => u.Id == userId);
            var target = GetTargetAfterLogout(userList, TargetAfterLogout.NewChangeAccountView);
            if (selectedUser != null)
            {
                await RemoveUser(selectedUser);
                // The list is trimmed so that the next-view choice sees only the remaining users.
                userList.Remove(selectedUser);

                _analyticsService.TrackInfo("userLoggedOff", new Dictionary<string, string>
                {
                    { "reason", logoutReason.ToString() },
                });

                // Only the active user's logout ends the session: provider sign-out, cancelling
                // in-flight requests and blanking the token pair. Example: with three users,
                // logging out the active one gives NewChangeAccountView; the last remaining user
                // logging out gives LoginView or WhatNewView, depending on remote config.
                if (isActiveUser)
                {
                    _telvilinAuthorizationService.SignOut();
                    _cs.CancelAllRequests();
                    _cs.SetToken(new AccessTokenResponse
                    {
                        AccessToken = string.Empty,
                        RefreshToken = string.Empty
                    });
                    ActiveUser = null;
                    target = GetTargetAfterLogout(userList, TargetAfterLogout.NewChangeAccountView);
                }
                else
                {
                    // Removing a non-active user returns to the previous view when other users
                    // remain.
                    target = GetTargetAfterLogout(userList, TargetAfterLogout.BackView);
                }
            }

            return target;
        }

        /// <summary>
        /// Creates the user row for a new login. Email, token and refresh token are encrypted while
        /// the object is built, and the rest of the sequence runs on that encrypted object. Each
        /// user saved here is flagged temporary. The new row becomes the only active one because
        /// all existing users are deactivated and temporary ones removed before it is inserted.
        /// </summary>
        private async Task SaveNewUser(
            LoginType loginType,
            UserAccessInfo userAccessInfo,
            LegalFormType? legalForm,
            string email = null,
            ContractInfo contractInfo = null,
            bool isSoho = false)
        {
            if (userAccessInfo?.AuthInfo == null)
            {
                throw new IncompleteAuthInfoException(AUTH_INFO);
            }

            // The expiry strings are parsed as whole seconds, and int.Parse throws on non-numeric
            // or out-of-range text. Example: "3600" gives an ExpireTime one hour after
            // TimeProvider.Current.Now.
            var expiresSeconds = int.Parse(userAccessInfo.AccessToken.ExpiresInSeconds);
            var refreshExpiresSeconds = int.Parse(userAccessInfo.AccessToken.RefreshExpiresInSeconds);

            // Password login stores the email argument, which may be null; auto login stores the
            // customer login from the auth info.
            var userEmail = loginType == LoginType.LOGIN_PASSWORD ? email : userAccessInfo.AuthInfo.CustomerLogin;

            var user = new User
            {
                Email = await _cryptoService.Encrypt(userEmail),
                CustomerId = userAccessInfo.AuthInfo.CustomerId,
                Scope = userAccessInfo.AuthInfo.Scope,
                SMSAuthorizationStatus = userAccessInfo.AuthInfo.SMSAuthorizationStatus,
                SessionId = userAccessInfo.AuthInfo.SessionId,
                Token = await _cryptoService.Encrypt(userAccessInfo.AccessToken.AccessToken),
                RefreshToken = await _cryptoService.Encrypt(userAccessInfo.AccessToken.RefreshToken),
                ExpireTime = TimeProvider.Current.Now.AddSeconds(expiresSeconds),
                RefreshExpireTime = TimeProvider.Current.Now.AddSeconds(refreshExpiresSeconds),
                IsActive = false,
                IsTemporary = true,
                LoginType = loginType,
                IsSoho = isSoho
            };

            // For auto login, the billing account and product are created from the MSISDN before
            // the user row exists, so they carry no UserId yet.
            if (user.LoginType == LoginType.AUTO)
            {
                await CreateAutoLoginUser(contractInfo, user, userAccessInfo.AuthInfo);
                user.LegalForm = legalForm;
            }

            // Deactivation and temporary cleanup run before the insert, so the new row is neither
            // deactivated nor deleted by them.
            await SetInactiveAllUsers();
            await RemoveTemporaryAccountsAndReturnUsersToCleanSessions();

            user.IsActive = true;

            await _dataBase.SaveNewInTable(user);

            // The user row now has an Id, so the first stored billing account is linked to it.
            if (user.LoginType == LoginType.AUTO)
            {
                await SetActiveBillingAccountForAutoLogin(user);
            }

            ActiveUser = user;

            // ActiveUser must hold plaintext, so the fields encrypted above are decrypted here
            // before the email is hashed below.
            await DecryptUser(ActiveUser);

            if (user.LoginType == LoginType.AUTO)
            {
                // Marks the auto-login account active and reloads the user's billing data from the
                // database.
                await SetBillingAccountAsActive(user.ActiveBillingAccount);
            }

            CreateAndSetFirebaseClientId(ActiveUser);
        }

        /// <summary>
        /// Returns the given target while any user remains. With none left, the remote config flag
        /// picks LoginView for the new login flow and WhatNewView otherwise.
        /// </summary>
        private TargetAfterLogout GetTargetAfterLogout(IEnumerable<User> userList, TargetAfterLogout targetIfAnyUsers)
        {
            if (userList.Any())
                return targetIfAnyUsers;

            if (!_remoteConfigService.IsNewLoginFlow())
                return TargetAfterLogout.WhatNewView;

            return TargetAfterLogout.LoginView;
        }

        /// <summary>
        /// Saves the account as active and reloads ActiveUser's billing data. Other accounts are
        /// left as they are; if several are active, ReadProductsForUser picks the first one it
        /// finds.
        /// </summary>
        public async Task SetBillingAccountAsActive(BillingAccount billingAccount)
        {
            billingAccount.IsActive = true;
            await _dataBase.SaveChangesInTable(billingAccount);
            await ReadProductsForUser(ActiveUser);
        }

        /// <summary>
        /// Returns the active account's products. They come from memory while the account's
        /// TimeStamp is younger than MagicNumbers._15MinutesTimestampTimeCount seconds, and from
        /// the inventory API otherwise. Fresh products are filtered to active ones that are neither
        /// Unknown nor Video, flagged for Magnum membership, expanded for non-telco contracts and
        /// saved. Saving replaces the stored rows and resets the TimeStamp.
        /// </summary>
        public async Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel)
        {
            if (ActiveUser?.ActiveBillingAccount == null)
            {
                // The parameter name reported is "ActiveBillingAccount", and a null ActiveUser
                // also lands here.
                throw new ArgumentNullException(nameof(ActiveUser.ActiveBillingAccount));
            }

            // If TimeStamp plus that many seconds is still in the future, a copy of the stored
            // list is returned without any request.
            if (DateTime.Now < ActiveUser.ActiveBillingAccount.TimeStamp.AddSeconds(MagicNumbers._15MinutesTimestampTimeCount))
            {
                return ActiveUser.ActiveBillingAccount.Products.ToList();
            }

            var xProducts = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Inventory.GetProducts(ActiveUser.ActiveBillingAccount.Type, ActiveUser.ActiveBillingAccount.AccountId, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            var products = xProducts.Data;
            // Magnum ids are computed from the full unfiltered list, so relationships that run
            // through products dropped by the filter below still count.
            var magnumProductsId = GetMagnumProductsId(products);

            var newProducts =
                xProducts.Data
                    .Where(p => p.State == ProductStateType.Active
                        && p.Type != ProductType.Unknown && p.Type != ProductType.Video)
                    .Select(product => CreateProduct(product, magnumProductsId.Contains(product.Id)))
                    .ToList();

            newProducts = await PrepareNonTelcoProducts(actualViewModel, newProducts);

            await SaveProducts(newProducts);

            var billingAccount = ActiveUser.ActiveBillingAccount;

            // The check runs after saving, so an empty result is still persisted and time-stamped
            // before the exception is thrown.
            if (!newProducts.Any() && !billingAccount.IsPrepaid)
            {
                throw new InvalidOperationException(Wording.PAGE_CHANGEACCOUNT_NO_ACCOUNT_ERROR);
            }

            return ActiveUser.ActiveBillingAccount.Products.ToList();
        }

        /// <summary>
        /// Checks whether a non-temporary stored user already has this login by decrypting each
        /// stored email. The comparison is exact and case-sensitive, and the method returns on the
        /// first match.
        /// </summary>
        public async Task<bool> IsUserLogged(string login)
        {
            var users = (await _dataBase.ReadTable<User>())
                .Where(u => !u.IsTemporary);

            foreach (var user in users)
            {
                var existingUserEmail = await _cryptoService.Decrypt(user.Email);
                if (login == existingUserEmail)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A missing state is replaced with a new GUID string before the SMS is requested.
        /// </summary>
        public async Task<SendAuthorizationSmsResponse> SendAuthorizationSms(string state, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(state))
            {
                state = _guid.NewGuid().ToString();
            }

            var userResponse = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.SendAuthorizationSms(state, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            return userResponse.Data;
        }

        /// <summary>
        /// Exchanges an SMS code for a new token pair and installs it in the connection service. It
        /// stores the tokens, new expiry times and scope on ActiveUser, which must be non-null. The
        /// tokens are assigned in plaintext and encrypted by SaveChangesForUser.
        /// </summary>
        public async Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel)
        {
            try
            {
                var userResponse = await _cs.Request(
                    (apiClient, cancellationToken) => apiClient.Auth.AuthorizeBySms(authorizationCode, state, cancellationToken),
                    actualViewModel,
                    true,
                    HttpStatusCode.Unauthorized);

                var accessToken = userResponse.Data;
                _cs.SetToken(accessToken);
                var expiresSeconds = int.Parse(accessToken.ExpiresInSeconds);
                var refreshExpiresSeconds = int.Parse(accessToken.RefreshExpiresInSeconds);

                ActiveUser.Token = accessToken.AccessToken;
                ActiveUser.RefreshToken = accessToken.RefreshToken;
                ActiveUser.ExpireTime = TimeProvider.Current.Now.AddSeconds(expiresSeconds);
                ActiveUser.RefreshExpireTime = TimeProvider.Current.Now.AddSeconds(refreshExpiresSeconds);
                ActiveUser.Scope = accessToken.Scope;

                await SaveChangesForUser(ActiveUser);
            }
            catch (ApiResponseException exception)
            {
                // A 400 response is treated as a rejected code: it is tracked for the current view
                // and rethrown as AuthorizeBySmsException. Other API errors propagate unchanged.
                if (exception.Error != HttpStatusCode.BadRequest)
                    throw;

                _analyticsService.TrackApiException(exception, actualViewModel.AnalyticsViewName);

                throw new AuthorizeBySmsException(exception);
            }
        }

        /// <summary>
        /// The local status is changed and saved only after the request returns without throwing.
        /// </summary>
        public async Task ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, BaseViewModel actualViewModel, bool shouldRefreshToken = false)
        {
            await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.ChangeAuthorizationBySmsStatus(status, cancellationToken),
                actualViewModel,
                shouldRefreshToken,
                HttpStatusCode.Unauthorized);
            ActiveUser.SMSAuthorizationStatus = status;
            await SaveChangesForUser(ActiveUser);
        }

        /// <summary>
        /// Refreshes ActiveUser's customer id, scope and SMS status from the server. An empty
        /// customer id throws before anything is changed.
        /// </summary>
        public async Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel)
        {
            var authInfo = await GetAuthInfoOrThrowException(actualViewModel);

            ActiveUser.CustomerId = authInfo.CustomerId;
            ActiveUser.Scope = authInfo.Scope;
            ActiveUser.SMSAuthorizationStatus = authInfo.SMSAuthorizationStatus;

            await SaveChangesForUser(ActiveUser);
        }

        /// <summary>
        /// Marks every stored user and all of their billing accounts inactive, then clears
        /// ActiveUser. ReadProductsForUser loads each user's accounts so that they can be flagged.
        /// These rows are never decrypted, so their encrypted fields are written back exactly as
        /// they were read.
        /// </summary>
        public async Task SetInactiveAllUsers()
        {
            var users = await _dataBase.ReadTable<User>();
            foreach (var oldUser in users)
            {
                oldUser.IsActive = false;
                await ReadProductsForUser(oldUser);
                foreach (var billingAccount in oldUser.BillingAccounts)
                {
                    billingAccount.IsActive = false;
                }
                await _dataBase.SaveChangesInTable(oldUser.BillingAccounts);
                await _dataBase.SaveChangesInTable(oldUser);
                // Runs once per stored user, so with no users the API cache is not cleared here.
                await ClearApiCache();
            }

            ActiveUser = null;
        }

        /// <summary>
        /// Deletes users still flagged temporary and returns them so their sessions can be ended.
        /// Only Token is decrypted on the returned objects; their other fields stay encrypted
        /// because they never pass through DecryptUser.
        /// </summary>
        public async Task<IEnumerable<User>> RemoveTemporaryAccountsAndReturnUsersToCleanSessions()
        {
            var users = await _dataBase.ReadTable<User>();
            var tempUsers = users.Where(item => item.IsTemporary).ToList();
            await RemoveUsers(tempUsers);

            foreach (var tempUser in tempUsers)
            {
                tempUser.Token = await _cryptoService.Decrypt(tempUser.Token);
            }

            return tempUsers;
        }

        /// <summary>
        /// Requests a password reset for the email and returns the connection service's result
        /// directly.
        /// </summary>
        public Task<Unit> RecoverPassword(string email, BaseViewModel actualViewModel)
        {
            return _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.RecoverPassword(email, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// Wipes the whole local database after signing out. It returns the users read before the
        /// wipe, with only their tokens decrypted, so their sessions can be ended. ActiveUser is
        /// not changed here.
        /// </summary>
        public async Task<IEnumerable<User>> RemoveAllDataAndReturnUsersToCleanSessions()
        {
            var userList = await _dataBase.ReadTable<User>();
            foreach (var existingUser in userList)
            {
                existingUser.Token = await _cryptoService.Decrypt(existingUser.Token);
            }

            _telvilinAuthorizationService.SignOut();
            await _dataBase.ClearDatabase();

            return userList;
        }

        /// <summary>
        /// Sets the analytics client id from a SHA-256 hash of the lowercased email or, for
        /// auto-login users, of the active account's MSISDN. The email hash wins when both exist.
        /// The method expects plaintext fields, so it runs after DecryptUser. Example: a password
        /// user with an email gets clientId = hash(email) and HashedMsisdn = null; an auto user
        /// without an email gets clientId = hash(msisdn).
        /// </summary>
        public void CreateAndSetFirebaseClientId(User user)
        {
            // With neither value present nothing changes, and the earlier AppSettings values
            // remain.
            if (string.IsNullOrEmpty(user?.Email)
                && string.IsNullOrEmpty(user?.ActiveBillingAccount?.Msisdn))
                return;

            string hashedEmail = null;
            string hashedMsisdn = null;

            if (!string.IsNullOrEmpty(user.Email))
            {
                hashedEmail = _cryptoService.GetSHA256Hash(user.Email.ToLower());
            }

            // A password-login user's MSISDN is never hashed. If such a user has an empty email
            // but an MSISDN, clientId and both hashes end up null and are stored as null.
            if (user.LoginType == LoginType.AUTO)
            {
                if (!string.IsNullOrEmpty(user.ActiveBillingAccount?.Msisdn))
                {
                    hashedMsisdn = _cryptoService.GetSHA256Hash(
                        user.ActiveBillingAccount.Msisdn);
                }
            }

            var clientId = hashedEmail ?? hashedMsisdn;

            _firebaseHandler.SetClientId(clientId);
            AppSettings.FirebaseClientId = clientId;
            AppSettings.HashedEmail = hashedEmail;
            AppSettings.HashedMsisdn = hashedMsisdn;
        }

        /// <summary>
        /// Exchanges the state and code for a token pair and installs it. It then reads the auth
        /// info and extracts the MSISDN. Unlike GetBaseUserInfo, it does not reject auth info that
        /// lacks a customer id.
        /// </summary>
        public async Task<(string msisdn, UserAccessInfo accessInfo)> AutoLogin(BaseViewModel actualViewModel, string state, string code)
        {
            var xAccessToken = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.AutoLogin(state, code, cancellationToken),
                actualViewModel,
                false,
                HttpStatusCode.Unauthorized);

            var accessToken = xAccessToken.Data;
            _cs.SetToken(accessToken);

            var xResult = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.GetAuthInfo(cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            var authInfo = xResult.Data;
            var msisdn = GetMsisdn(authInfo);

            return (msisdn, new UserAccessInfo(authInfo, accessToken));
        }

        /// <summary>
        /// Reads the auth info for the current token and requires a non-empty customer id. It
        /// throws IncompleteAuthInfoException otherwise, including when Data is null.
        /// </summary>
        private async Task<AuthInfo> GetAuthInfoOrThrowException(BaseViewModel actualViewModel)
        {
            var xAuthInfo = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.GetAuthInfo(cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            if (string.IsNullOrEmpty(xAuthInfo.Data?.CustomerId))
            {
                throw new IncompleteAuthInfoException(CUSTOMER_ID);
            }

            return xAuthInfo.Data;
        }

        /// <summary>
        /// Creates and stores one active billing account and one active product, both keyed by the
        /// MSISDN from the auth info. The account is inserted first, and its Id is then copied into
        /// the product's BillingAccountId. A TMF638 contract yields a PrepaidPiggy product and any
        /// other type yields Mobile. The account's UserId is set later, in
        /// SetActiveBillingAccountForAutoLogin.
        /// </summary>
        private async Task CreateAutoLoginUser(ContractInfo contractInfo, User user, AuthInfo authInfo)
        {
            var msisdn = GetMsisdn(authInfo);
            var billingAccount = new BillingAccount
            {
                AccountId = msisdn,
                Type = contractInfo.ContractType,
                Msisdn = msisdn,
                IsActive = true,
                Code = msisdn
            };

            var product = new Product
            {
                BusinessId = msisdn,
                Type = contractInfo.ContractType == BillingType.TMF638 ? CoreProductType.PrepaidPiggy : CoreProductType.Mobile,
                State = ProductStateType.Active,
                ProductId = msisdn,
                LoyaltyEndDate = contractInfo.EndDate
            };

            user.BillingAccounts = new List<BillingAccount> { billingAccount };

            await _dataBase.SaveNewInTable(billingAccount);

            product.BillingAccountId = billingAccount.Id;
            await _dataBase.SaveNewInTable(product);

            user.ActiveProduct = product;
        }

        /// <summary>
        /// Reads the whole BillingAccount table, takes its first row, assigns it to the user and
        /// saves it. With an empty table nothing is assigned.
        /// </summary>
        private async Task SetActiveBillingAccountForAutoLogin(User user)
        {
            var billingAccount = (await _dataBase.ReadTable<BillingAccount>()).FirstOrDefault();
            if (billingAccount != null)
            {
                billingAccount.UserId = user.Id;
                user.ActiveBillingAccount = billingAccount;
                await _dataBase.SaveChangesInTable(billingAccount);
            }
        }

        /// <summary>
        /// Downloads product lists for all non-prepaid accounts in parallel. Task.WhenAll returns
        /// results in input order, so result i belongs to prepareAccounts[i]; ToList fixes that
        /// order for both sides. If any download fails, WhenAll throws and no account is
        /// configured.
        /// </summary>
        private async Task PrepareProducts(BaseViewModel actualViewModel, IEnumerable<BillingAccount> accounts)
        {
            var prepareAccounts = accounts.Where(
                    billingAccount => !billingAccount.IsPrepaid)
                .ToList();

            var downloadedProductCollections = await Task.WhenAll(
                prepareAccounts.Select(billingAccount => Task.Run(
                    async () => await DownloadProducts(actualViewModel, billingAccount))));

            for (var i = 0; i < prepareAccounts.Count; i++)
            {
                ConfigProducts(prepareAccounts[i], downloadedProductCollections[i]);
            }
        }

        /// <summary>
        /// Replaces each account's product list with its non-telco-expanded version. Prepaid
        /// accounts, whose list is null, stay null.
        /// </summary>
        private async Task PrepareNonTelcoProducts(BaseViewModel actualViewModel, IEnumerable<BillingAccount> accounts)
        {
            foreach (var billingAccount in accounts)
            {
                billingAccount.Products = await PrepareNonTelcoProducts(actualViewModel, billingAccount.Products);
            }
        }

        /// <summary>
        /// Returns a copy of the list in which each non-telco product has been filled with inner
        /// products from its contract devices. Non-telco products left without any inner product
        /// are dropped. Other products pass through unchanged, and null input gives null.
        /// </summary>
        private async Task<List<Product>> PrepareNonTelcoProducts(BaseViewModel actualViewModel, IEnumerable<Product> products)
        {
            var newProducts = products?.ToList();
            var productToDelete = new List<Product>();
            foreach (var product in newProducts ?? Enumerable.Empty<Product>())
            {
                if (product.Type != CoreProductType.NonTelco)
                    continue;

                await PrepareNonTelcoProduct(actualViewModel, product);

                if (product.InnerProducts == null || !product.InnerProducts.Any())
                {
                    productToDelete.Add(product);
                }
            }

            // Removal happens after the loop because the list must not change while it is being
            // enumerated.
            foreach (var product in productToDelete)
                newProducts?.Remove(product);

            return newProducts;
        }

        /// <summary>
        /// Loads the contract devices for the product's BusinessId and turns those with an
        /// instalment plan into inner products. With no devices, InnerProducts is left as it was.
        /// If no device has a plan, InnerProducts becomes an empty list and the caller drops the
        /// product.
        /// </summary>
        private async Task PrepareNonTelcoProduct(BaseViewModel actualViewModel, Product product)
        {
            if (product.Type != CoreProductType.NonTelco)
                return;

            var innerProducts = await _contractSource.GetContractDevices(product.BusinessId, actualViewModel);

            if (!innerProducts.Any())
                return;

            product.InnerProducts = new List<InnerProduct>();

            foreach (var innerProduct in innerProducts)
            {
                if (innerProduct.InstalmentPlan == null)
                    continue;

                InnerProductsHelper
                    .CreateInnerProduct(innerProduct)
                    .ToList()
                    .ForEach(product.InnerProducts.Add);
            }
        }

        /// <summary>
        /// Fetches the raw inventory products of one billing account by its type and remote
        /// AccountId.
        /// </summary>
        private async Task<IList<Api.Online.Model.Inventory.Product>> DownloadProducts(BaseViewModel actualViewModel, BillingAccount billingAccount)
        {
            var xProducts = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Inventory.GetProducts(billingAccount.Type, billingAccount.AccountId, cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Unauthorized);

            return xProducts.Data;
        }

        /// <summary>
        /// Attaches stored data to an in-memory user: its billing accounts by UserId, each
        /// account's products and each product's inner products. The first account flagged active
        /// becomes ActiveBillingAccount and switches the context to the billing account. With no
        /// active account, both are left unchanged.
        /// </summary>
        private async Task ReadProductsForUser(User user)
        {
            if (user == null)
                return;

            var billingAccounts = await _dataBase.ReadTable<BillingAccount>();
            user.BillingAccounts = billingAccounts.Where(item => item.UserId == user.Id).ToList();

            var billingActive = user.BillingAccounts.FirstOrDefault(ba => ba.IsActive);
            if (billingActive != null)
            {
                user.ActiveContextType = ActiveContextType.BillingAccountContext;
                user.ActiveBillingAccount = billingActive;
            }

            var products = await _dataBase.ReadTable<Product>();
            var innerProducts = await _dataBase.ReadTable<InnerProduct>();

            foreach (var billingAccount in user.BillingAccounts)
            {
                billingAccount.Products = products.Where(p => p.BillingAccountId == billingAccount.Id).ToList();
                foreach (var product in billingAccount.Products)
                {
                    product.InnerProducts = innerProducts?.Where(ip => ip.ProductId == product.Id).ToList();
                }
            }
        }

        /// <summary>
        /// Removes every occurrence of the literal "MSISDN:48" from the product id; for example,
        /// "MSISDN:48501" gives "501".
        /// </summary>
        private string GetMsisdn(AuthInfo authInfo)
        {
            return authInfo.ProductId.Replace("MSISDN:48", string.Empty);
        }

        /// <summary>
        /// Decrypts the six sensitive fields in place. Other fields, such as CustomerId, Scope and
        /// SessionId, are stored as plain values.
        /// </summary>
        private async Task DecryptUser(User activeUser)
        {
            await _cryptoSemaphoreSlim.WaitAsync();
            try
            {
                activeUser.Email = await _cryptoService.Decrypt(activeUser.Email);
                activeUser.FirstName = await _cryptoService.Decrypt(activeUser.FirstName);
                activeUser.LastName = await _cryptoService.Decrypt(activeUser.LastName);
                activeUser.Token = await _cryptoService.Decrypt(activeUser.Token);
                activeUser.RefreshToken = await _cryptoService.Decrypt(activeUser.RefreshToken);
                activeUser.OwnerContactNumber = await _cryptoService.Decrypt(activeUser.OwnerContactNumber);
            }
            finally
            {
                _cryptoSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Encrypts the same six fields that DecryptUser reverses. Calling it twice without a
        /// decrypt in between would encrypt them twice, so SaveChangesForUser pairs it with
        /// DecryptUser.
        /// </summary>
        private async Task EncryptUser(User activeUser)
        {
            await _cryptoSemaphoreSlim.WaitAsync();
            try
            {
                activeUser.Email = await _cryptoService.Encrypt(activeUser.Email);
                activeUser.FirstName = await _cryptoService.Encrypt(activeUser.FirstName);
                activeUser.LastName = await _cryptoService.Encrypt(activeUser.LastName);
                activeUser.Token = await _cryptoService.Encrypt(activeUser.Token);
                activeUser.RefreshToken = await _cryptoService.Encrypt(activeUser.RefreshToken);
                activeUser.OwnerContactNumber = await _cryptoService.Encrypt(activeUser.OwnerContactNumber);
            }
            finally
            {
                _cryptoSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Deletes each notification's buttons first and then the notifications, so no button is
        /// left pointing at a removed item.
        /// </summary>
        private async Task RemoveNotifications()
        {
            var notificationItems = await _dataBase.ReadTable<NotificationItem>();
            var buttons = await _dataBase.ReadTable<NotificationButton>();

            foreach (var notificationItem in notificationItems)
            {
                await _dataBase.Remove(buttons.Where(b => b.NotificationId == notificationItem.Id));
            }
            await _dataBase.Remove(notificationItems);
        }

        private async Task ClearApiCache()
        {
            await _dataBase.ClearApiCache();
        }

        /// <summary>
        /// Replaces the active account's stored products with the given ones. Old inner products
        /// and products are deleted, the new products get the account id and are inserted, and then
        /// each inner product gets its product's new Id and is inserted. The account's list is
        /// rebuilt from a fresh read of both tables. Its TimeStamp is then set and saved, which
        /// restarts the cache window used by GetProductsForActiveBillingAccount.
        /// </summary>
        private async Task SaveProducts(IReadOnlyCollection<Product> products)
        {
            var productToRemove = ActiveUser.ActiveBillingAccount.Products;

            foreach (var product in productToRemove)
            {
                if (product.InnerProducts != null)
                {
                    await _dataBase.Remove(product.InnerProducts);
                }
            }
            await _dataBase.Remove(productToRemove);

            foreach (var product in products)
            {
                product.BillingAccountId = ActiveUser.ActiveBillingAccount.Id;
            }
            await _dataBase.SaveNewInTable(products);

            foreach (var product in products)
            {
                foreach (var innerProduct in product.InnerProducts ?? Enumerable.Empty<InnerProduct>())
                {
                    innerProduct.ProductId = product.Id;
                }
                if (product.InnerProducts != null)
                {
                    await _dataBase.SaveNewInTable(product.InnerProducts);
                }
            }

            var result = await _dataBase.ReadTable<Product>();
            var inner = await _dataBase.ReadTable<InnerProduct>();

            foreach (var product in result)
            {
                product.InnerProducts = inner.Where(innerProduct => innerProduct.ProductId == product.Id).ToList();
            }

            ActiveUser.ActiveBillingAccount.Products = result.Where(
                p => p.BillingAccountId == ActiveUser.ActiveBillingAccount.Id).ToList();

            ActiveUser.ActiveBillingAccount.TimeStamp = DateTime.Now;
            await _dataBase.SaveChangesInTable(ActiveUser.ActiveBillingAccount);
        }

        /// <summary>
        /// Deletes all of the user's billing accounts with their products and inner products. It
        /// returns the AccountId of the account that was active, or an empty string if none was. If
        /// several were active, the last one seen wins.
        /// </summary>
        private async Task<string> RemoveExistingBillingAccountAndProducts(User user)
        {
            var localBillingAccounts = await _dataBase.ReadTable<BillingAccount>();
            var localProducts = await _dataBase.ReadTable<Product>();
            var localInnerProducts = await _dataBase.ReadTable<InnerProduct>();
            var lastActiveBillingAccounts = localBillingAccounts.Where(x => x.UserId == user.Id);
            var billingAccountActiveId = string.Empty;

            foreach (var billingAccount in lastActiveBillingAccounts)
            {
                if (billingAccount.IsActive)
                {
                    billingAccountActiveId = billingAccount.AccountId;
                }
                var products = localProducts.Where(p => p.BillingAccountId == billingAccount.Id).ToList();
                foreach (var innerProductsToRemove in products.Select(product => localInnerProducts?.Where(ip => ip.ProductId == product.Id)))
                {
                    await _dataBase.Remove(innerProductsToRemove);
                }
                await _dataBase.Remove(products);
                await _dataBase.Remove(billingAccount);
            }

            return billingAccountActiveId;
        }

        /// <summary>
        /// Inserts the freshly fetched accounts for the user. Prepaid accounts are stored without
        /// products and time-stamped. Other accounts keep only active products that are neither
        /// Unknown nor Video, and are stored only when some products remain. Each account is
        /// inserted before its products so that its Id can go into them, and each product before
        /// its inner products for the same reason.
        /// </summary>
        private async Task AddNewBillingAccountAndProducts(User user, IEnumerable<BillingAccount> billingAccounts,
            string billingAccountActiveId)
        {
            var newBillingAccounts = new List<BillingAccount>();
            foreach (var newBillingAccount in billingAccounts)
            {
                if (newBillingAccount.IsPrepaid)
                {
                    newBillingAccount.UserId = user.Id;
                    // The account that was active before the refresh stays active, matched by its
                    // remote AccountId.
                    newBillingAccount.IsActive = newBillingAccount.AccountId == billingAccountActiveId;
                    newBillingAccount.TimeStamp = TimeProvider.Current.Now;
                    await _dataBase.SaveNewInTable(newBillingAccount);
                    newBillingAccounts.Add(newBillingAccount);
                }
                else if (newBillingAccount.Products != null)
                {
                    newBillingAccount.Products = newBillingAccount.Products.Where(
                        p => p.State == ProductStateType.Active
                        && p.Type != CoreProductType.Unknown && p.Type != CoreProductType.Video).ToList();

                    if (newBillingAccount.Products.Any())
                    {
                        newBillingAccount.UserId = user.Id;
                        newBillingAccount.IsActive = newBillingAccount.AccountId == billingAccountActiveId;
                        await _dataBase.SaveNewInTable(newBillingAccount);
                        foreach (var product in newBillingAccount.Products)
                        {
                            product.BillingAccountId = newBillingAccount.Id;
                        }

                        await _dataBase.SaveNewInTable(newBillingAccount.Products);

                        foreach (var product in newBillingAccount.Products)
                        {
                            foreach (var innerProduct in product.InnerProducts ?? Enumerable.Empty<InnerProduct>())
                            {
                                innerProduct.ProductId = product.Id;
                            }
                            if (product.InnerProducts != null)
                            {
                                await _dataBase.SaveNewInTable(product.InnerProducts);
                            }

                        }
                        newBillingAccounts.Add(newBillingAccount);
                    }
                }
            }

            // Throws with the no-account wording when no account was kept.
            if (CheckIfInvalidBillingAccountsExist(newBillingAccounts))
            {
                throw new InvalidOperationException(Wording.PAGE_CHANGEACCOUNT_NO_ACCOUNT_ERROR);
            }

            user.BillingAccounts = newBillingAccounts;

            // The active account reference is swapped for the newly inserted instance with the
            // same AccountId, or set to null when that account was not kept.
            if (user.ActiveBillingAccount != null)
            {
                user.ActiveBillingAccount = newBillingAccounts.FirstOrDefault(
                    ba => ba.AccountId == user.ActiveBillingAccount.AccountId);
            }
        }

        /// <summary>
        /// Maps an inventory product to a stored product. CRM ids come from its external
        /// references, and the Magnum flag is computed by the caller.
        /// </summary>
        private static Product CreateProduct(Api.Online.Model.Inventory.Product product, bool isPartOfMagnum)
        {
            return new Product
            {
                ProductId = product.Id,
                BusinessId = product.BusinessId,
                Name = product.Name,
                State = product.State,
                Type = product.Type.ToCoreProductType(),
                StartDate = product.StartDate,
                LoyaltyEndDate = product.TerminationDate,
                MobileCrmId = product.ExternalReferences.GetCRMId(ExternalReferenceType.MobileCrmId),
                FixCrmId = product.ExternalReferences.GetCRMId(ExternalReferenceType.FixCrmId),
                IsPartOfMagnum = isPartOfMagnum
            };
        }

        /// <summary>
        /// Keeps briefs that have at least one service number and are not flagged
        /// IsNotUsedBillingType, mapping each to a billing account. A brief's PrepaidMsisdn becomes
        /// the account's Msisdn.
        /// </summary>
        private static List<BillingAccount> CreateBillingAccounts(IEnumerable<Api.Online.Model.Billings.BillingAccountBrief> billingAccountBriefs)
        {
            return billingAccountBriefs
                .Where(x => x.ServiceNumbers != null && x.ServiceNumbers.Any() && !x.IsNotUsedBillingType)
                .Select(x => new BillingAccount
                {
                    AccountId = x.Id,
                    Code = x.Code,
                    Name = x.Name,
                    Type = x.Type,
                    Msisdn = x.PrepaidMsisdn,
                    MobileCrmId = x.MobileCrmId,
                    FixCrmId = x.FixCrmId,
                    MobileAccountId = x.MobileAccountId,
                    FixAccountId = x.FixAccountId,
                })
                .ToList();
        }

        /// <summary>
        /// Sets the account's products from the downloaded list without filtering by state or type.
        /// That filtering happens when AddNewBillingAccountAndProducts saves them.
        /// </summary>
        private static void ConfigProducts(BillingAccount billingAccount, IList<Api.Online.Model.Inventory.Product> products)
        {
            var magnumProductsId = GetMagnumProductsId(products);

            billingAccount.Products = products.Select(product =>
                    CreateProduct(product, magnumProductsId.Contains(product.Id)))
                .ToList();
        }

        /// <summary>
        /// Collects three sets of ids: the Magnum products, the ids their Parent-type relationships
        /// point to, and the ids that those related products' own Parent-type relationships point
        /// to. Example: Magnum M links to A and A links to B, giving {M, A, B}. The result is a
        /// deferred query, so each Contains call by a caller re-evaluates it.
        /// </summary>
        private static IEnumerable<string> GetMagnumProductsId(in IList<Api.Online.Model.Inventory.Product> products)
        {
            var magnumProductsList = products.Where(product => product.Type == ProductType.Magnum).ToList();

            var magnumParentsId = magnumProductsList.Select(product => product.Id);

            var magnumChildrenIds = magnumProductsList
                .Where(product => product.ProductRelationships != null)
                .SelectMany(product => product.ProductRelationships
                    .Where(child => child.Type == ProductRelationType.Parent))
                .Select(child => child.Id);

            var productsChildren = products.Where(product => product.ProductRelationships != null
                                                             && magnumChildrenIds.Contains(product.Id))
                .SelectMany(product => product.ProductRelationships
                    .Where(relationship => relationship.Type == ProductRelationType.Parent))
                .Select(child => child.Id);

            return magnumParentsId.Union(magnumChildrenIds).Union(productsChildren);
        }

        /// <summary>
        /// True when no account was kept, or when every account has no products and is not prepaid.
        /// </summary>
        private static bool CheckIfInvalidBillingAccountsExist(IReadOnlyCollection<BillingAccount> newBillingAccounts)
        {
            return newBillingAccounts.Count == 0 || newBillingAccounts.All(
                   ba => (ba.Products == null || !ba.Products.Any()) && !ba.IsPrepaid);
        }
    }
}
