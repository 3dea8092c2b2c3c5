/*
 * Declares listing the inventory products of a billing account, addressed by a BillingType and an
 * account id.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Inventory
{
    public interface IInventoryRequest
    {
        Task<ApiBaseModel<IList<Model.Inventory.Product>>> GetProducts(BillingType accountType, string accountId, CancellationToken token);
    }
}
