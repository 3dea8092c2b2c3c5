/*
 * Turns a user's products into display rows, in input order, each holding the product and a
 * name/value pair. Instalment plans are special cases. A plan with no inner products yields no
 * row, a plan with several becomes a summary row, and a plan with exactly one shows that inner
 * product's name and value. Every row except a summary row is then passed to ResolveProduct with
 * the address book, the user's owner number and full name.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;

namespace RalbeFen.Core.Utils.Factories
{
    public class ProductInfoFactory : IProductInfoFactory
    {
        private readonly IAddressBookService _addressBookService;

        public ProductInfoFactory(IAddressBookService addressBookService)
        {
            _addressBookService = addressBookService;
        }

        public IEnumerable<ProductInfoWithCommand> CreateProductInfoItems(IEnumerable<Product> products, User user)
        {
            var result = new List<ProductInfoWithCommand>();

            foreach (var product in products)
            {
                var commandItem = new ProductInfoWithCommand
                {
                    Product = product,
                    Name = product.BusinessId,
                    Value = product.MappedName
                };

                if (product.IsInstalmentPlan)
                {
                    if (product.InnerProducts == null || !product.InnerProducts.Any()) continue;

                    // Example: a plan with three inner products gets the devices heading as Name
                    // and GetNumberDeviceWording(3) as Value. That row is added immediately, and
                    // continue skips ResolveProduct for it.
                    if (product.InnerProducts.Count > 1)
                    {
                        commandItem.Name = Wording.PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES;
                        commandItem.Value = InnerProductsHelper.GetNumberDeviceWording(product.InnerProducts.Count);
                        result.Add(commandItem);
                        continue;
                    }

                    commandItem.Name = product.InnerProducts?.First().Name;
                    commandItem.Value = product.InnerProducts?.First().Value;
                }

                // The full name is FirstName, a space, then LastName. First "A" and last "B" give
                // "A B".
                commandItem.ResolveProduct(commandItem.Product.Type, _addressBookService, user.OwnerContactNumber, user.FirstName + " " + user.LastName, isVasContract: commandItem.Product.IsVasContract);

                result.Add(commandItem);
            }

            return result;
        }
    }
}
