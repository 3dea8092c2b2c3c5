/*
 * Product search for account usage, built on the generic search view model by filling its hooks
 * from the navigation args. Prepare copies the product list and three caller delegates into
 * fields, and each override then forwards to one of them. The search itself does no fetching: the
 * list it searches is the one the caller passed in. Prepare must run before any hook is used,
 * since the delegate fields stay null until then.
 */
using RalbeFen.Core.ViewModel.Usage.Args;
using RalbeFen.Core.ViewModel.Utils.SearchProduct;
using RalbeFen.Core.ViewModel.Usage.Account;
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Model;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using System;

namespace RalbeFen.Core.ViewModel.Usage.Search
{
    public class AccountUsageSearchViewModel : SearchProductViewModel<IAccountUsageItem, AccountUsageSearchProductItemViewModel, AccountUsageSearchHeaderViewModel, AccountUsageSearchEmptyStateItem, AccountUsageSearchArgs>, IAccountUsageItem
    {
        private IEnumerable<Product> _products;
        private Action _showSearchItems;
        private Action _hideSearchItems;
        private Func<Product, Task> _selectProduct;

        /// <summary>
        /// Takes the caller's callbacks as they are, so showing, hiding and selecting are handled
        /// by whoever opened the search.
        /// </summary>
        public override void Prepare(AccountUsageSearchArgs parameter)
        {
            _products = parameter.Products;
            _showSearchItems = parameter.ShowSearchItems;
            _hideSearchItems = parameter.HideSearchItems;
            _selectProduct = parameter.SelectAction;
        }

        protected override void ShowSearchItems()
        {
            _showSearchItems();
        }

        protected override void HideSearchItems()
        {
            _hideSearchItems();
        }

        protected override Task<IEnumerable<Product>> GetProductsToSearch()
        {
            // Wraps the stored list in an already-completed task, with no service call.
            return Task.FromResult(_products);
        }

        protected override IMvxAsyncCommand CreateSelectCommand(BasicProductDetails productDetail)
        {
            // The command captures this row's details and, when run, hands the underlying Product
            // to the caller's select delegate.
            return new MvxAsyncCommand(() => _selectProduct(productDetail.Product));
        }
    }
}
