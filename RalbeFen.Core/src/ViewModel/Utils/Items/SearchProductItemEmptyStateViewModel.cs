/*
 * A view model with no members of its own; the product search places it alone in the list when a
 * search finds no products.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.ViewModel.Usage.Account;

namespace RalbeFen.Core.ViewModel.Utils.Items
{
    public class SearchProductItemEmptyStateViewModel : BaseViewModel, ISearchProductItemViewModel, IAccountUsageItem
    {
    }
}
