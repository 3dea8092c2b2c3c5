/*
 * Stores app users in the local database, keeps their sensitive fields encrypted at rest and
 * decrypted in memory, and rebuilds each user's billing accounts, products, prepaid tariffs and
 * representative relations when users are loaded. Login flows create a new user, deactivate every
 * user, purge temporary ones, then insert the new user as active and expose it through ActiveUser.
 * SetActiveUser restores the single active user at startup and passes its tokens to the token
 * service. ActiveUser is shared state read by many methods, so SetActiveUser or a new-user save
 * must run before them. Removing a user cascades to its billing accounts, their products,
 * characteristics and inner products, and to all notifications.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Sources.Users.Factory;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using UserBase = RalbeFen.Api.Online.Model.Base.UserBase;
using Characteristic = RalbeFen.Core.Model.Characteristic;

namespace RalbeFen.Core.Sources.Users
{
    public class UserRepository : IUserRepository
    {
        // consts
        private const string AUTH_INFO = "AuthInfo";
        /// <summary>
        /// Serves as the exact expected count: more than one active row is treated as an
        /// inconsistency and resets all of them, and fewer means nobody is logged in.
        /// </summary>
        private const int MIN_ACTIVE_USERS_COUNT = 1;

        // services
        private readonly IDataBase _dataBase;
        private readonly ICryptoService _cryptoService;
        private readonly IFirebaseSource _firebaseSource;
        private readonly IProductsAndBillingAccountsFactory _productsAndBillingAccountsFactory;
        private readonly IUserTokenService _userTokenService;
        
        /// <summary>
        /// Holds a decrypted user with its structure loaded. SetActiveUser and the new-user save
        /// set it, and SetInactiveAllUsers clears it.
        /// </summary>
        public User ActiveUser { get; set; }
        // sync
        private readonly SemaphoreSlim _cryptoSemaphoreSlim = new SemaphoreSlim(1, 1);

        public UserRepository(IDataBase dataBase, ICryptoService cryptoService, IFirebaseSource firebaseSource, IProductsAndBillingAccountsFactory productsAndBillingAccountsFactory, IUserTokenService userTokenService)
        {
            _dataBase = dataBase;
            _cryptoService = cryptoService;
            _firebaseSource = firebaseSource;
            _productsAndBillingAccountsFactory = productsAndBillingAccountsFactory;
            _userTokenService = userTokenService;
        }

        /// <summary>
        /// Returned users are decrypted in place, so saving them needs SaveChangesForUser, which
        /// re-encrypts them first, rather than a direct table save.
        /// </summary>
        public async Task<List<User>> GetUsers()
        {
            var userList = await _dataBase.ReadTable<User>();
            foreach (var user in userList)
            {
                await DecryptUser(user);
                await SetUserStructure(user);
            }

            return userList;
        }

        /// <summary>
        /// Returns the given user first, then its linked users. Example: main user A has
        /// representatives B and C; for A the result is [A, B, C], and for B it is [B, A, C]. First
        /// throws if userId is not in the table. A representative that no user lists yields only
        /// itself.
        /// </summary>
        public async Task<List<User>> GetAllLinkedUsersWithProducts(int userId)
        {
            var allUsers = await GetUsers();

            var currentUser = allUsers.First(userInList => userInList.Id == userId);

            var userList = new List<User> { currentUser };

            if (currentUser.HasRepresentative)
            {
                // Only rows flagged IsRepresentative are added, even if a relation points at
                // another user.
                userList.AddRange(allUsers.Where(u => currentUser.HasRepresentativeWithId(u.Id) && u.IsRepresentative));
            }
            else if (currentUser.IsRepresentative)
            {
                User mainUser = allUsers.FirstOrDefault(accounts => accounts.HasRepresentativeWithId(currentUser.Id));
                if (mainUser != null)
                {
                    userList.Add(mainUser);
                    // The current user is skipped here because it already heads the list.
                    userList.AddRange(allUsers.Where(u => mainUser.HasRepresentativeWithId(u.Id) && u.Id != currentUser.Id));
                }
            }

            return userList;
        }

        /// <summary>
        /// Reads raw, still encrypted rows. Two active rows: both are set inactive and saved,
        /// ActiveUser becomes null and the API cache is cleared. Zero rows: the same without
        /// saving. Exactly one: it is decrypted, becomes ActiveUser, gets a Firebase client id and
        /// its tokens go to the token service.
        /// </summary>
        public async Task SetActiveUser()
        {
            var activeUsers = (await _dataBase.ReadTable<User>())
                .Where(item => item.IsActive)
                .ToList();

            var activeUsersCount = activeUsers.Count;
            if (activeUsersCount > MIN_ACTIVE_USERS_COUNT)
            {
                Log.Debug(this, "inconsitency in User table", "SetActiveUser");
                foreach (var user in activeUsers)
                {
                    user.IsActive = false;
                }

                await _dataBase.SaveChangesInTable(activeUsers);
                ActiveUser = null;
                await ClearApiCache();
                return;
            }

            if (activeUsersCount < MIN_ACTIVE_USERS_COUNT)
            {
                Log.Debug(this, "no active user in database", "SetActiveUser");
                ActiveUser = null;
                await ClearApiCache();
                return;
            }

            var prepareActiveUser = activeUsers.First();
            await DecryptUser(prepareActiveUser);
            ActiveUser = prepareActiveUser;
            _firebaseSource.CreateAndSetFirebaseClientId(ActiveUser);
            // Runs after DecryptUser, so the token service receives plaintext tokens.
            _userTokenService.Token = new AccessTokenResponse { AccessToken = ActiveUser.Token, RefreshToken = ActiveUser.RefreshToken };
            await SetUserStructure(ActiveUser);
        }

        /// <summary>
        /// Full login carries no legal form; the given email becomes the stored login.
        /// </summary>
        public Task SaveNewFullLoginUser(UserAccessInfo userAccessInfo, string email = null)
        {
            return SaveNewUser(LoginType.LOGIN_PASSWORD, userAccessInfo, null, email);
        }

        /// <summary>
        /// Quick login is stored as AUTO and is flagged HasMissingLogin when the auth info reports
        /// customerLogin as missing.
        /// </summary>
        public Task SaveQuickLoginUser(UserAccessInfo userAccessInfo, QuickLoginCustomerInformation customerInfo)
        {
            return SaveNewUser(LoginType.AUTO, userAccessInfo, customerInfo.Type,
                contractInfo: customerInfo.ContractInfo,
                isSoho: customerInfo.IsSohoCustomer,
                hasMissingLogin: HasMissingLogin(userAccessInfo.AuthInfo));
        }

        /// <summary>
        /// All tables are read once before anything is deleted. The allUsers snapshot therefore
        /// still contains the user being removed, so a count of one means it is the last user.
        /// </summary>
        public async Task RemoveUser(User userToRemove)
        {
            List<User> allUsers = await _dataBase.ReadTable<User>();

            var allBillingAccounts = await _dataBase.ReadTable<BillingAccount>();
            var userBillingAccounts = allBillingAccounts.Where(ba => ba.UserId == userToRemove.Id).ToList();

            var allProducts = await _dataBase.ReadTable<Product>();
            List<Characteristic> characteristic = await _dataBase.ReadTable<Characteristic>();
            List<InnerProduct> innerProducts = await _dataBase.ReadTable<InnerProduct>();
            // Each iteration handles one billing account's product list. Characteristics and inner
            // products are deleted before the products they reference.
            foreach (var productToRemove in userBillingAccounts.Select(billingAccount => allProducts.Where(p => p.BillingAccountId == billingAccount.Id).ToList()))
            {
                foreach (var tPoductToRemove in productToRemove.Select(product => characteristic.Where(ip => ip.ProductId == product.Id)))
                {
                    await _dataBase.Remove(tPoductToRemove);
                }

                foreach (var tPoductToRemove in productToRemove.Select(product => innerProducts.Where(ip => ip.ProductId == product.Id)))
                {
                    await _dataBase.Remove(tPoductToRemove);
                }

                await _dataBase.Remove(productToRemove);
            }

            await _dataBase.Remove(userBillingAccounts);
            // Deletes every notification item and its buttons, not only those tied to this user.
            await RemoveNotifications();
            // Uses the IsActive value on the caller's object, not a fresh read.
            if (userToRemove.IsActive)
            {
                await _dataBase.ClearApiCache();
            }

            // The payment confirmation email is reset only when the last remaining user is a
            // login/password user.
            if (allUsers.Count == 1 && userToRemove.LoginType == LoginType.LOGIN_PASSWORD)
            {
                AppSettings.PaymentConfirmationEmail = string.Empty;
            }

            await _dataBase.Remove(userToRemove);
        }

        /// <summary>
        /// Deletes all of the parent's relation rows, not only the one for this representative. The
        /// parent is then saved through the encrypt-save-decrypt path, so it must be passed in
        /// decrypted.
        /// </summary>
        public async Task RemoveRepresentativeAndUpdateParent(User user, User representative)
        {
            await RemoveUser(representative);
            await RemoveRepresentativeRelations(user);
            await SaveChangesForUser(user);
        }

        /// <summary>
        /// Runs sequentially, and each RemoveUser call rereads every table it touches.
        /// </summary>
        public async Task RemoveUsers(IEnumerable<User> usersToRemove)
        {
            foreach (User user in usersToRemove)
            {
                await RemoveUser(user);
            }
        }

        /// <summary>
        /// Tokens are decrypted on the in-memory objects before the wipe, so callers still get
        /// plaintext tokens afterwards. All other fields stay encrypted.
        /// </summary>
        public async Task<IEnumerable<User>> RemoveAllDataAndReturnUsersToCleanSessions()
        {
            var users = await _dataBase.ReadTable<User>();
            foreach (var user in users)
            {
                user.Token = await _cryptoService.Decrypt(user.Token);
            }

            AppSettings.ClearAppSettings();
            await _dataBase.ClearDatabase();

            return users;
        }


        /// <summary>
        /// Expects a decrypted user, since SaveChangesForUser encrypts before saving.
        /// </summary>
        public async Task SaveCustomerHrefAndUserParty(User user, FullCustomerInformation customerInformation)
        {
            PrepareUser(user, customerInformation);
            await SaveChangesForUser(user);
        }

        /// <summary>
        /// Marks the whole linked group as temporary. If the active user is representative B of
        /// main user A, then A's representatives, including B, and A itself are marked. The token
        /// service is blanked only when an affected id equals ActiveUser.Id.
        /// </summary>
        public async Task SetActiveUserAndAttachedAccountsAsTemporary()
        {
            if (ActiveUser == null)
            {
                return;
            }

            if (ActiveUser.HasRepresentative)
            {
                await SaveRepresentativesAccountsAsTemporary(ActiveUser);
                await SetUserAsTemporary(ActiveUser.Id);
            }
            else if (ActiveUser.IsRepresentative)
            {
                var allUsers = await GetUsers();
                // First throws if no user lists the active representative.
                var mainUser = allUsers.First(u => u.HasRepresentativeWithId(ActiveUser.Id));
                await SaveRepresentativesAccountsAsTemporary(mainUser);
                await SetUserAsTemporary(mainUser.Id);
            }
            else
            {
                await SetUserAsTemporary(ActiveUser.Id);
            }
        }

        /// <summary>
        /// If the user already has representatives, their rows are refreshed from the info whose
        /// Customer.Id matches their CustomerId. Otherwise a new representative user and relation
        /// are created for each info.
        /// </summary>
        public async Task SaveOrUpdateRepresentativeHrefAndUserParty(User user, IEnumerable<FullCustomerInformation> representativesInformation)
        {
            var fullCustomerInfos = representativesInformation.ToList();
            if (user.HasRepresentative)
            {
                var allUsers = (await _dataBase.ReadTable<User>()).Where(u => user.HasRepresentativeWithId(u.Id));
                foreach (var userRepresentative in allUsers)
                {
                    var info = fullCustomerInfos.FirstOrDefault(information => information.Customer.Id == userRepresentative.CustomerId);
                    PrepareUser(userRepresentative, info);
                    await _dataBase.SaveChangesInTable(userRepresentative);
                }
            }
            else
            {
                // Starts from an empty list because CreateRepresentative appends to it.
                user.RepresentativeRelations = new List<RepresentativeRelation>();
                foreach (var fullCustomerInfo in fullCustomerInfos)
                {
                    await CreateRepresentative(user, fullCustomerInfo);
                }
            }
        }

        /// <summary>
        /// Works as a toggle per info. An existing relation for that customer is deleted from the
        /// table and the list, but the representative's user row is kept. A missing one is created.
        /// Example: relations for X and Y with infos X and Z leave Y and a new Z.
        /// </summary>
        public async Task UpdateNewRepresentativesHrefAndUserParty(User user, IEnumerable<FullCustomerInformation> representativesInformation)
        {
            foreach (var fullCustomerInformation in representativesInformation)
            {
                var representativeRelation = user.RepresentativeRelations.FirstOrDefault(relation => relation.RepresentativeCustomerId == fullCustomerInformation.Customer.Id);
                if (representativeRelation != null)
                {
                    await _dataBase.Remove(representativeRelation);
                    user.RepresentativeRelations.Remove(representativeRelation);
                    continue;
                }

                await CreateRepresentative(user, fullCustomerInformation);
            }
        }

        /// <summary>
        /// Null is ignored. Fields are encrypted in place for the save and then decrypted back, so
        /// the caller's object stays plaintext.
        /// </summary>
        public async Task SaveChangesForUser(User user)
        {
            if (user == null)
            {
                return;
            }

            await EncryptUser(user);
            await _dataBase.SaveChangesInTable(user);
            await DecryptUser(user);
        }

        /// <summary>
        /// Other accounts' IsActive flags are left untouched. The structure reload then lets
        /// ActiveUser pick up the first active account as ActiveBillingAccount.
        /// </summary>
        public async Task SetBillingAccountAsActive(BillingAccount billingAccount)
        {
            billingAccount.IsActive = true;
            await _dataBase.SaveChangesInTable(billingAccount);

            await SetUserStructure(ActiveUser);
        }

        /// <summary>
        /// Temporary users are ignored, and each stored email is decrypted before the comparison.
        /// </summary>
        public async Task<bool> IsUserLogged(string login)
        {
            var users = (await _dataBase.ReadTable<User>()).Where(u => u.IsTemporary == false);

            foreach (var user in users)
            {
                var decryptLogin = await _cryptoService.Decrypt(user.Email);
                if (login == decryptLogin)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Each user's structure is loaded first so its billing accounts are known. Both the
        /// accounts and the raw user row are saved with IsActive false, and the API cache is
        /// cleared on every iteration.
        /// </summary>
        public async Task SetInactiveAllUsers()
        {
            var users = await _dataBase.ReadTable<User>();
            foreach (var oldUser in users)
            {
                oldUser.IsActive = false;
                await SetUserStructure(oldUser);
                foreach (var account in oldUser.BillingAccounts)
                {
                    account.IsActive = false;
                }

                await _dataBase.SaveChangesInTable(oldUser.BillingAccounts);
                await _dataBase.SaveChangesInTable(oldUser);

                await ClearApiCache();
            }

            ActiveUser = null;
        }

        /// <summary>
        /// Removal happens first, and token decryption afterwards only changes the returned
        /// in-memory objects.
        /// </summary>
        public async Task<IEnumerable<User>> RemoveTemporaryAccountsAndReturnUsersToCleanSessions()
        {
            var users = await _dataBase.ReadTable<User>();
            var tempUsers = users.Where(item => item.IsTemporary).ToList();

            await RemoveUsers(tempUsers);

            foreach (var user in tempUsers)
            {
                user.Token = await _cryptoService.Decrypt(user.Token);
            }

            return tempUsers;
        }

        /// <summary>
        /// Only temporary users created by login/password are removed; temporary AUTO users stay.
        /// </summary>
        public async Task RemoveTemporaryFullLoggedAccounts()
        {
            var users = await _dataBase.ReadTable<User>();
            var tempFullLoggedUsers = users.Where(item => item.IsTemporary && item.LoginType == LoginType.LOGIN_PASSWORD).ToList();
            await RemoveUsers(tempFullLoggedUsers);
        }

        public async Task<bool> HasNotTemporaryFullLoggedUsers()
        {
            var users = await _dataBase.ReadTable<User>();
            return users.Any(u => u.LoginType is LoginType.LOGIN_PASSWORD && u.IsTemporary == false);
        }
        
        /// <summary>
        /// Encrypts the object in place and inserts it, leaving the object encrypted afterwards.
        /// CreateRepresentative reads the new Id right after this call.
        /// </summary>
        private async Task SaveNewUser(User user)
        {
            if (user == null)
            {
                return;
            }

            await EncryptUser(user);
            await _dataBase.SaveNewInTable(user);
        }

        /// <summary>
        /// Deletes every relation row the user holds, then clears the list in memory.
        /// </summary>
        private async Task RemoveRepresentativeRelations(User user)
        {
            await _dataBase.Remove(user.RepresentativeRelations);
            user.RepresentativeRelations = new List<RepresentativeRelation>();
        }

        /// <summary>
        /// Missing auth info throws before anything is written. Deactivation and the purge of
        /// temporary users run before the insert, because the new user is itself created temporary
        /// and would otherwise be deleted with them. The user is inserted encrypted, then decrypted
        /// in place as ActiveUser.
        /// </summary>
        private async Task SaveNewUser(LoginType loginType, UserAccessInfo userAccessInfo, LegalFormType? legalForm,
            string email = null, ContractInfo contractInfo = null, bool isSoho = false, bool hasMissingLogin = false)
        {
            if (userAccessInfo?.AuthInfo == null)
            {
                throw new IncompleteAuthInfoException(AUTH_INFO);
            }

            // int.Parse throws on non-numeric text. For example, "3600" makes ExpireTime one hour
            // after the current time from TimeProvider.
            var expiresSeconds = int.Parse(userAccessInfo.AccessToken.ExpiresInSeconds);
            var refreshExpiresSeconds = int.Parse(userAccessInfo.AccessToken.RefreshExpiresInSeconds);
            // Login/password users keep the email passed in, while AUTO users take the customer
            // login from the auth info.
            var loginMail = loginType == LoginType.LOGIN_PASSWORD ? email : userAccessInfo.AuthInfo.CustomerLogin;

            var user = new User()
            {
                Email = await _cryptoService.Encrypt(loginMail),
                Token = await _cryptoService.Encrypt(userAccessInfo.AccessToken.AccessToken),
                RefreshToken = await _cryptoService.Encrypt(userAccessInfo.AccessToken.RefreshToken),
                CustomerId = userAccessInfo.AuthInfo.CustomerId,
                Scope = userAccessInfo.AuthInfo.Scope,
                SMSAuthorizationStatus = userAccessInfo.AuthInfo.SMSAuthorizationStatus,
                SessionId = userAccessInfo.AuthInfo.SessionId,
                ExpireTime = TimeProvider.Current.Now.AddSeconds(expiresSeconds),
                RefreshExpireTime = TimeProvider.Current.Now.AddSeconds(refreshExpiresSeconds),
                IsActive = false,
                IsTemporary = true,
                IsRepresentative = false,
                LoginType = loginType,
                IsSoho = isSoho,
                HasMissingLogin = hasMissingLogin
            };

            // The billing account and product are saved before the user row exists; the account is
            // linked to the user only after the user's insert.
            if (user.LoginType == LoginType.AUTO)
            {
                await CreateAndSaveAutoLoginUser(contractInfo, user, userAccessInfo.AuthInfo);
                user.LegalForm = legalForm;
            }

            // An empty user table means no earlier login remains, so the stored payment
            // confirmation email is cleared.
            if (user.LoginType is LoginType.LOGIN_PASSWORD)
            {
                var previousLoginUsers = await _dataBase.ReadTable<User>();
                if (!previousLoginUsers.Any())
                {
                    AppSettings.PaymentConfirmationEmail = string.Empty;
                }
            }

            await SetInactiveAllUsers();
            await RemoveTemporaryAccountsAndReturnUsersToCleanSessions();
            user.IsActive = true;
            await _dataBase.SaveNewInTable(user);
            if (user.LoginType == LoginType.AUTO)
            {
                // Takes the first row of the whole billing-account table and assigns it to the new
                // user.
                await SetActiveBillingAccountForAutoLogin(user);
            }

            ActiveUser = user;
            await DecryptUser(ActiveUser);

            if (user.LoginType == LoginType.AUTO)
            {
                // Marks that account active and reloads ActiveUser's accounts, products and
                // relations.
                await SetBillingAccountAsActive(user.ActiveBillingAccount);
            }

            _firebaseSource.CreateAndSetFirebaseClientId(ActiveUser);
        }

        /// <summary>
        /// Not filtered by user: the first billing account in the table is taken. An empty table
        /// changes nothing.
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
        /// The active-user check is captured first. The raw row is saved as read, and the token
        /// service is blanked only when the row is the active user.
        /// </summary>
        private async Task SetUserAsTemporary(int userId)
        {
            var isActiveUser = ActiveUser?.Id == userId;

            var user = (await _dataBase.ReadTable<User>()).FirstOrDefault(u => u.Id == userId);
            if (user != null)
            {
                user.IsTemporary = true;
                await _dataBase.SaveChangesInTable(user);
                if (isActiveUser)
                {
                    _userTokenService.Token = new AccessTokenResponse { AccessToken = string.Empty, RefreshToken = string.Empty };
                }
            }
        }

        /// <summary>
        /// The billing account is inserted first so its Id can be copied into the product's
        /// BillingAccountId before the product is inserted.
        /// </summary>
        private async Task CreateAndSaveAutoLoginUser(ContractInfo contractInfo, User user, AuthInfo authInfo)
        {
            var (billingAccount, product) = _productsAndBillingAccountsFactory.CreateAutoLoginUser(contractInfo, user, authInfo);
            await _dataBase.SaveNewInTable(billingAccount);
            product.BillingAccountId = billingAccount.Id;
            await _dataBase.SaveNewInTable(product);
            user.ActiveProduct = product;
        }

        /// <summary>
        /// Individual data wins over organization data, and only organizations set NIP, IsSme and
        /// IsSoho. The phone number stays empty when there are no contact mediums, and becomes null
        /// when mediums exist but none has a telephone.
        /// </summary>
        private static void PrepareUser(User user, FullCustomerInformation customerInformation)
        {
            var individual = customerInformation.Individual;
            var organization = customerInformation.Organization;
            var customer = customerInformation.Customer;

            if (individual != null)
            {
                user.FirstName = StringHelpers.CutAfterSpace(individual.FirstName);
                user.LastName = individual.LastName;
                user.LegalForm = individual.PartyType;
            }
            else if (organization != null)
            {
                user.FirstName = organization.TradingName;
                user.LegalForm = organization.LegalForm?.LegalFormType;
                user.NIP = organization.NIP;
                user.IsSme = customerInformation.IsSme;
                user.IsSoho = customerInformation.IsSoho;
            }

            user.Href = customer?.Href;
            user.GlobalCrmId = customer?.ExternalReferences.GetCRMId(ExternalReferenceType.GlobalId);
            var mobileNumber = string.Empty;
            if (customer?.ContactMediums != null)
            {
                mobileNumber = customer.ContactMediums
                    .FirstOrDefault(c => c.Telephone != null)
                    ?.Telephone?.Number;
            }

            user.OwnerContactNumber = mobileNumber;
        }

        /// <summary>
        /// Order matters: products and prepaid tariffs read the BillingAccounts list set first. The
        /// relations step may migrate a legacy single-representative link.
        /// </summary>
        private async Task SetUserStructure(User user)
        {
            if (user == null)
            {
                return;
            }

            await SetBillingAccounts(user);
            await SetUserProducts(user);
            await SetUserPrepaidProducts(user);
            await SetUserRepresentativesRelations(user);
        }

        /// <summary>
        /// When no account is active, ActiveContextType and ActiveBillingAccount keep their
        /// previous values. When several are active, the first one wins.
        /// </summary>
        private async Task SetBillingAccounts(User user)
        {
            var allBillingAccounts = await _dataBase.ReadTable<BillingAccount>();
            user.BillingAccounts = allBillingAccounts
                .Where(item => item.UserId == user.Id)
                .ToList();

            var activeBillingAccount = user.BillingAccounts.FirstOrDefault(ba => ba.IsActive);
            if (activeBillingAccount != null)
            {
                user.ActiveContextType = ActiveContextType.BillingAccountContext;
                user.ActiveBillingAccount = activeBillingAccount;
            }
        }

        /// <summary>
        /// Each table is read once and then filtered in memory per account and per product.
        /// </summary>
        private async Task SetUserProducts(User user)
        {
            var products = await _dataBase.ReadTable<Product>();
            var characteristic = await _dataBase.ReadTable<Characteristic>();
            var innerProducts = await _dataBase.ReadTable<InnerProduct>();
            foreach (var billingAccount in user.BillingAccounts)
            {
                billingAccount.Products = products
                    .Where(p => p.BillingAccountId == billingAccount.Id)
                    .ToList();

                foreach (var product in billingAccount.Products)
                {
                    product.Characteristics = characteristic?.Where(c => c.ProductId == product.Id).ToList();
                    product.InnerProducts = innerProducts?.Where(ip => ip.ProductId == product.Id).ToList();
                }
            }
        }

        /// <summary>
        /// Only prepaid accounts are matched, by Msisdn. Without a match the account's tariff is
        /// left unchanged.
        /// </summary>
        private async Task SetUserPrepaidProducts(User user)
        {
            var prepaidProducts = await _dataBase.ReadTable<PrepaidProduct>();
            foreach (var billingAccount in user.BillingAccounts)
            {
                if (!billingAccount.IsPrepaid)
                {
                    continue;
                }

                var prepaidProduct = prepaidProducts
                    .FirstOrDefault(product => product.Msisdn == billingAccount.Msisdn);
                if (prepaidProduct != null)
                {
                    billingAccount.PrepaidTariff = prepaidProduct.TariffName;
                }
            }
        }

        /// <summary>
        /// The migration runs before the table read so that a converted legacy link is already a
        /// relation row. Only relations whose MainUserId is this user are kept.
        /// </summary>
        private async Task SetUserRepresentativesRelations(User user)
        {
            await MigrateToMultipleRepresentativesSupport(user);
            var relations = await _dataBase.ReadTable<RepresentativeRelation>();
            user.RepresentativeRelations = relations?.Where(relation => relation.MainUserId == user.Id).ToList();
        }

        /// <summary>
        /// A nonzero RepresentativeUserId is converted into a relation row. The field is zeroed and
        /// the user is saved through encrypt, save and decrypt, so later loads skip this step.
        /// </summary>
        private async Task MigrateToMultipleRepresentativesSupport(User user)
        {
            if (user.RepresentativeUserId != 0)
            {
                var allUsers = await _dataBase.ReadTable<User>();
                var representativeUser = allUsers.FirstOrDefault(u => u.Id == user.RepresentativeUserId);
                await DecryptUser(representativeUser);
                var representativeRelation = new RepresentativeRelation { MainUserId = user.Id, RepresentativeId = user.RepresentativeUserId, RepresentativeCustomerId = representativeUser.CustomerId };
                await _dataBase.SaveNewInTable(representativeRelation);
                user.RepresentativeUserId = 0;
                await EncryptUser(user);
                await _dataBase.SaveChangesInTable(user);
                await DecryptUser(user);
                user.RepresentativeRelations = new List<RepresentativeRelation>
                    {
                        representativeRelation
                    };
            }
        }

        private async Task ClearApiCache()
        {
            await _dataBase.ClearApiCache();
        }

        /// <summary>
        /// Each item's buttons are deleted before the items themselves.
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

        /// <summary>
        /// Decrypts six fields in place. It shares a semaphore with EncryptUser, so crypto passes
        /// on users never overlap. The release sits in finally so a failing crypto call cannot
        /// block later passes.
        /// </summary>
        private async Task DecryptUser(User user)
        {
            await _cryptoSemaphoreSlim.WaitAsync();
            try
            {
                user.Email = await _cryptoService.Decrypt(user.Email);
                user.FirstName = await _cryptoService.Decrypt(user.FirstName);
                user.LastName = await _cryptoService.Decrypt(user.LastName);
                user.Token = await _cryptoService.Decrypt(user.Token);
                user.RefreshToken = await _cryptoService.Decrypt(user.RefreshToken);
                user.OwnerContactNumber = await _cryptoService.Decrypt(user.OwnerContactNumber);
            }
            finally
            {
                _cryptoSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Must cover exactly the same fields as DecryptUser, or a field would be stored in one
        /// form and read back in the other.
        /// </summary>
        private async Task EncryptUser(User user)
        {
            await _cryptoSemaphoreSlim.WaitAsync();
            try
            {
                user.Email = await _cryptoService.Encrypt(user.Email);
                user.FirstName = await _cryptoService.Encrypt(user.FirstName);
                user.LastName = await _cryptoService.Encrypt(user.LastName);
                user.Token = await _cryptoService.Encrypt(user.Token);
                user.RefreshToken = await _cryptoService.Encrypt(user.RefreshToken);
                user.OwnerContactNumber = await _cryptoService.Encrypt(user.OwnerContactNumber);
            }
            finally
            {
                _cryptoSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Returns true only when MissedAttributes contains an entry named customerLogin; a null
        /// list gives false.
        /// </summary>
        private static bool HasMissingLogin(AuthInfo authInfo)
        {
            return authInfo.MissedAttributes?.FirstOrDefault(missedAttribute => missedAttribute.AttributeName == "customerLogin") != null;
        }

        /// <summary>
        /// The representative copies the parent's plaintext credentials and session; SaveNewUser
        /// encrypts them for storage. It is neither active nor temporary, PrepareUser then fills
        /// its names and contact data, and the relation uses the Id assigned on insert.
        /// </summary>
        private async Task CreateRepresentative(User user, FullCustomerInformation fullCustomerInformation)
        {
            var representative = new User
            {
                CustomerId = fullCustomerInformation.Customer.Id,
                IsRepresentative = true,
                IsSoho = false,
                IsActive = false,
                IsTemporary = false,
                Scope = user.Scope,
                Email = user.Email,
                Token = user.Token,
                SessionId = user.SessionId,
                ExpireTime = user.ExpireTime,
                LoginType = user.LoginType,
                RefreshToken = user.RefreshToken,
                RefreshExpireTime = user.RefreshExpireTime,
                SMSAuthorizationStatus = user.SMSAuthorizationStatus,
            };

            PrepareUser(representative, fullCustomerInformation);
            await SaveNewUser(representative);
            var representativeRelation = new RepresentativeRelation { MainUserId = user.Id, RepresentativeId = representative.Id, RepresentativeCustomerId = fullCustomerInformation.Customer.Id};
            await _dataBase.SaveNewInTable(representativeRelation);
            user.RepresentativeRelations.Add(representativeRelation);
            await SaveChangesForUser(user);
        }

        /// <summary>
        /// Relies on RepresentativeRelations being loaded; each representative's row is marked
        /// temporary by id.
        /// </summary>
        private async Task SaveRepresentativesAccountsAsTemporary(User user)
        {
            foreach (var representativesRelation in user.RepresentativeRelations)
            {
                await SetUserAsTemporary(representativesRelation.RepresentativeId);
            }
        }
    }
}
