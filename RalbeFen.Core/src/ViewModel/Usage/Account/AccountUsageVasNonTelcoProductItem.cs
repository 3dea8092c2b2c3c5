/*
 * An account usage entry that holds only the details of a non-telco value-added product.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Usage.Account;

public class AccountUsageVasNonTelcoProductItem : BaseItem, IAccountUsageProductItem
{
    public Model.Dashboard.ProductDetail ProductDetail { get; init; }
}
