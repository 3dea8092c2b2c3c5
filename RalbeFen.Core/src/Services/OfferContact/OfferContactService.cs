/*
 * Builds the list of products offered for contact and hands it, with the active user, to the
 * product info factory. A prepaid billing account yields one Prepaid product made from the
 * account's Msisdn and Name. Any other account yields its own products, filtered to the Postpaid
 * and VoIP types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Factories;

namespace RalbeFen.Core.Services.OfferContact
{
    public class OfferContactService : IOfferContactService
    {
        private readonly IUserService _userService;
        private readonly IProductInfoFactory _productInfoFactory;

        public OfferContactService(IUserService userService, IProductInfoFactory productInfoFactory)
        {
            _userService = userService;
            _productInfoFactory = productInfoFactory;
        }

        public IEnumerable<ProductInfoWithCommand> GetProductInfoItemsForOffers()
        {
            var account = _userService.ActiveUser.ActiveBillingAccount;
            var user = _userService.ActiveUser;
            var products = new List<Product>();

            // The prepaid entry is built field by field rather than taken from account.Products.
            if (account.IsPrepaid)
            {
                products.Add(new Product
                {
                    Type = CoreProductType.Prepaid,
                    BusinessId = user.ActiveBillingAccount.Msisdn,
                    Name = user.ActiveBillingAccount.Name
                });
            }
            else
            {
                // A non-prepaid account with no Postpaid or VoIP products gives an empty list, and
                // that empty list is still passed to the factory.
                products = account.Products
                    .Where(p => (p.Type == CoreProductType.Postpaid
                                 || p.Type == CoreProductType.VoIP))
                    .ToList();
            }

            return _productInfoFactory.CreateProductInfoItems(products, user);
        }
    }
}
