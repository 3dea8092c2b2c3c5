using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.Services.ChangeAccount.Factories;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.ChangeAccount
{
    /// <summary>
    /// The account list: each user row is followed by its billing accounts; a fix account first
    /// gets its name row. Telco and non-telco products of one account make separate rows, one
    /// product as a plain row and several as an expandable one.
    /// </summary>
    public class ChangeAccountService : IChangeAccountService
    {
        private readonly IUserService _userService;
        private readonly IUserRepository _userRepository;
        private readonly IChangeAccountFactory _changeAccountFactory;
        private readonly IDeeplinkService _deeplinkService;
        private readonly IDataBase _dataBase;

        public ChangeAccountService(IUserService userService, IUserRepository userRepository, IChangeAccountFactory changeAccountFactory,
            IDeeplinkService deeplinkService, IDataBase dataBase)
        {
            _userService = userService;
            _userRepository = userRepository;
            _changeAccountFactory = changeAccountFactory;
            _deeplinkService = deeplinkService;
            _dataBase = dataBase;
        }

        /// <summary>
        /// With ONE_ACCOUNT only the active user is listed; every other context lists all saved
        /// users. Accounts not stored yet are downloaded.
        /// </summary>
        public async Task<List<IChangeAccountItem>> GetAccounts(AccountContextType accountContextType, BaseViewModel actualViewModel)
        {
            var users = (await _userService.GetUsers()).Where(user => !user.IsTemporary).ToList();
            if (accountContextType == AccountContextType.ONE_ACCOUNT && _userService.ActiveUser != null)
                users = users.Where(user => user.Id == _userService.ActiveUser.Id).ToList();

            var billingAccountNames = await _dataBase.ReadTable<BillingAccountName>();
            var result = new List<IChangeAccountItem>();

            foreach (var user in users)
            {
                result.Add(_changeAccountFactory.CreateUserInfoViewModel(user));

                var billingAccounts = user.BillingAccounts ?? await _userService.GetBillingAccountsAndProducts(user, actualViewModel) ?? new List<BillingAccount>();
                foreach (var billingAccount in billingAccounts)
                    result.AddRange(CreateBillingAccountItems(billingAccount, user, billingAccountNames));
            }

            return result;
        }

        /// <summary>
        /// Throws ArgumentException when no saved user owns the account; the users are cleared
        /// only after the owner is found.
        /// </summary>
        public async Task ResetUsersAndSetNewAsActive(BaseViewModel actualViewModel, BillingAccount billingAccount)
        {
            var owner = (await _userRepository.GetUsers()).FirstOrDefault(user => user.Id == billingAccount.UserId)
                        ?? throw new ArgumentException($"No user owns the billing account {billingAccount.AccountId}.");

            await _userRepository.SetInactiveAllUsers();

            owner.IsActive = true;
            await _userRepository.SaveChangesForUser(owner);
            await _userRepository.SetActiveUser();
            await _userRepository.SetBillingAccountAsActive(billingAccount);
        }

        /// <summary>
        /// Stores the name for the account, replacing an earlier one, and shows it on the row.
        /// </summary>
        public async Task ChangeAccountName(BillingAccountNameViewModel billingAccountNameViewModel, string name)
        {
            var storedName = (await _dataBase.ReadTable<BillingAccountName>())
                .FirstOrDefault(item => item.AccountId == billingAccountNameViewModel.AccountId);

            if (storedName == null)
            {
                await _dataBase.SaveNewInTable(new BillingAccountName { AccountId = billingAccountNameViewModel.AccountId, Name = name });
            }
            else
            {
                storedName.Name = name;
                await _dataBase.SaveChangesInTable(storedName);
            }

            billingAccountNameViewModel.Name = name;
        }

        /// <summary>
        /// Null when no link is stored or no saved account matches its target.
        /// </summary>
        public async Task<BillingAccount> GetTargetBillingAccountFromDeeplink(BaseViewModel actualViewModel)
        {
            var target = _deeplinkService.GetTargetFromDeeplink();
            return target == null ? null : await _userService.GetBillingAccountForGivenDeeplinkTarget(target);
        }

        private IEnumerable<IChangeAccountItem> CreateBillingAccountItems(BillingAccount billingAccount, User user, IEnumerable<BillingAccountName> billingAccountNames)
        {
            if (billingAccount.IsPrepaid)
            {
                yield return _changeAccountFactory.CreateChangeAccountBillingViewModelForPrepaid(billingAccount, user);
                yield break;
            }

            var products = billingAccount.Products ?? new List<Product>();
            var telcoProducts = products.Where(product => !product.IsInstalmentPlan).ToList();
            var nonTelcoProducts = products.Where(product => product.HasValidNonTelcoInnerProducts).ToList();

            if (billingAccount.IsFix && products.Any())
                yield return _changeAccountFactory.CreateBillingAccountNameItem(billingAccount, billingAccountNames);

            if (telcoProducts.Count == 1)
                yield return _changeAccountFactory.CreateChangeAccountBillingViewModelForOneProduct(billingAccount, user, telcoProducts[0]);
            else if (telcoProducts.Count > 1)
                yield return _changeAccountFactory.CreateChangeAccountExpandableBillingViewModel(billingAccount, user, telcoProducts);

            if (nonTelcoProducts.Count == 1)
                yield return _changeAccountFactory.CreateChangeAccountBillingViewModelForNonTelcoProduct(billingAccount, user, nonTelcoProducts[0]);
            else if (nonTelcoProducts.Count > 1)
                yield return _changeAccountFactory.CreateChangeAccountExpandableBillingViewModelForNonTelcoProduct(billingAccount, user, nonTelcoProducts);
        }
    }
}
