/*
 * Builds a QuickContractItem for the active user's active product. It fills the display fields
 * from the product, then lets the item resolve product-type details through the address book
 * service.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;

using System.Linq;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginProductsFactory : IQuickLoginProductsFactory
    {
        private readonly IUserService _userService;
        private readonly IAddressBookService _addressBookService;

        public QuickLoginProductsFactory(
            IUserService userService,
            IAddressBookService addressBookService)
        {
            _userService = userService;
            _addressBookService = addressBookService;
        }

        public QuickContractItem GetContract()
        {
            // Precondition: ActiveUser and its ActiveProduct must be set, since both are
            // dereferenced directly.
            var product = _userService.ActiveUser.ActiveProduct;
            var contractItem = new QuickContractItem();
            contractItem.Product = product;
            contractItem.InfoValue = product.LoyaltyEndDate != null
                ? string.Format(Wording.DATE_FORMAT, product.LoyaltyEndDate)
                : "-";
            contractItem.InfoText = Wording.PAGE_AGREEMENTS_END_OF_CONTRACT_TEXT;
            // A null business id or mapped name becomes an empty string.
            contractItem.Name = product.BusinessId ?? string.Empty;
            contractItem.Value = product.MappedName ?? string.Empty;
            // Instalment plans replace the name and value with those of the first inner product
            // and clear InfoValue. A null list leaves both null, and an empty one makes First
            // throw.
            if (product.IsInstalmentPlan)
            {
                contractItem.InfoValue = string.Empty;
                contractItem.Name = product.InnerProducts?.First().Name;
                contractItem.Value = product.InnerProducts?.First().Value;
            }

            contractItem.ResolveProduct(product.Type, _addressBookService, string.Empty, string.Empty, true, true,
                product.IsVasContract);
            return contractItem;
        }
    }
}
