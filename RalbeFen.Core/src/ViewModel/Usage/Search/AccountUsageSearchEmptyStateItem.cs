/*
 * Marks an empty-state search row as an account-usage list item by combining the generic search
 * item with the usage item interface.
 */
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;

namespace RalbeFen.Core.ViewModel.Usage.Search
{
    public class AccountUsageSearchEmptyStateItem : SearchEmptyStateItem, IAccountUsageItem
    {

    }
}
