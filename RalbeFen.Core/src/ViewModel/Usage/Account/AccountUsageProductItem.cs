/*
 * An account usage list entry that pairs a product's details with a command run when it is
 * selected.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Usage.Account;

public class AccountUsageProductItem : BaseItem, IAccountUsageProductItem
{
    public ProductDetail ProductDetail { get; set; }
    public IMvxAsyncCommand SelectCommand { get; set; }
}
