/*
 * Gives the generic search header the account-usage item interface, so it can sit in the same list
 * as the other usage search rows.
 */
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Usage.Search
{
    public class AccountUsageSearchHeaderViewModel : SearchHeaderViewModel, IAccountUsageItem
    {
    }
}
