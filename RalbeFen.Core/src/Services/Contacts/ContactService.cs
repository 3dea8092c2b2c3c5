/*
 * Lists the products of the active billing account that support can be asked about, as items built
 * by the product info factory. It also passes the stores and forum links through from remote
 * config. With no active user or billing account the list is empty. A prepaid account is
 * represented by one product built from its number and name. Other accounts supply their products,
 * leaving out those flagged IsNetflix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Factories;

namespace RalbeFen.Core.Services.Contacts
{
    public class ContactService : IContactService
    {
        private readonly IUserService _userService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IProductInfoFactory _productInfoFactory;

        public ContactService(IUserService userService, IAppRemoteConfigService appRemoteConfigService,
            IProductInfoFactory productInfoFactory)
        {
            _userService = userService;
            _appRemoteConfigService = appRemoteConfigService;
            _productInfoFactory = productInfoFactory;
        }
        public List<ProductInfoWithCommand> GetSupportAvailableProducts()
        {
            var infoItems = new List<ProductInfoWithCommand>();

            // The null-conditional covers a missing user as well as a missing billing account.
            // Both give an empty list, never null.
            if (_userService.ActiveUser?.ActiveBillingAccount == null)
                return infoItems;

            var user = _userService.ActiveUser;
            var account = user.ActiveBillingAccount;

            // Prepaid accounts skip the product list entirely and return after one factory call.
            if (account.IsPrepaid)
            {
                var items = _productInfoFactory.CreateProductInfoItems(new[] { CreateProductForPrepaid(account) }, user);

                infoItems.AddRange(items);
                return infoItems;
            }

            // Products with IsNetflix set are dropped before the factory sees them. The rest keep
            // their order.
            var activeContracts = account.Products.Where(p => !p.IsNetflix).ToList();
            infoItems.AddRange(_productInfoFactory.CreateProductInfoItems(activeContracts, user));

            return infoItems;
        }

        public string GetStoresLink()
        {
            return _appRemoteConfigService.StoresLink();
        }

        public string GetForumLink()
        {
            return _appRemoteConfigService.ForumLink();
        }

        /// <summary>
        /// Builds the same shape as the prepaid product in Click2CallService.GetDefaultProduct:
        /// Prepaid type, BusinessId set to the account's Msisdn, and the account's name.
        /// </summary>
        private static Product CreateProductForPrepaid(BillingAccount activeBillingAccount)
        {
            var product = new Product
            {
                Type = CoreProductType.Prepaid,
                BusinessId = activeBillingAccount.Msisdn,
                Name = activeBillingAccount.Name
            };
            return product;
        }
    }
}
