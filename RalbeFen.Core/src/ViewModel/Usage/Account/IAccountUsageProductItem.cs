/*
 * Extends the account usage item contract with a read-only ProductDetail.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Usage.Account;

public interface IAccountUsageProductItem : IAccountUsageItem
{
    ProductDetail ProductDetail { get; }
}
