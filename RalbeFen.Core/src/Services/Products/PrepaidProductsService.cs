/*
 * Lists the products of type Prepaid across the users returned as linked to the active user. Their
 * billing accounts are flattened and converted by the products factory, so each prepaid account
 * arrives as one synthetic product.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Products.Factories;
using RalbeFen.Core.Sources.Users;

namespace RalbeFen.Core.Services.Products
{
    public class PrepaidProductsService : IPrepaidProductsService
    {
        private readonly IUserRepository _userRepository;
        private readonly IProductsFactory _productsFactory;

        public PrepaidProductsService(IUserRepository userRepository, IProductsFactory productsFactory)
        {
            _userRepository = userRepository;
            _productsFactory = productsFactory;
        }

        public async Task<IList<Model.Product>> GetSavedPrepaidProductsForActiveAndLinkedUsers()
        {
            // Users whose BillingAccounts is null are skipped here, so SelectMany never sees a
            // null list.
            List<BillingAccount> billingsAccounts = (await _userRepository.GetAllLinkedUsersWithProducts(_userRepository.ActiveUser.Id))
                .Where(user => user.BillingAccounts != null)
                .SelectMany(user => user.BillingAccounts)
                .ToList();
            
            // Postpaid accounts' products also pass through the factory, but only those whose Type
            // is Prepaid survive this filter.
            return _productsFactory.GetProductsFromBillingAccounts(billingsAccounts)
                .Where(product => product.Type == Enums.CoreProductType.Prepaid)
                .ToList();
        }
    }
}
