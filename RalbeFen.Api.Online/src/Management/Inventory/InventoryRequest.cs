/*
 * Fetches the products of one billing account from the inventory service. The account type enum is
 * first mapped to the service's own string through GetMSBillingType. It is then sent with the
 * account id as query parameters rather than path segments.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Inventory;
using RalbeFen.Api.Online.Utils.Extensions;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Inventory
{
    public class InventoryRequest : IInventoryRequest
    {
        private readonly IApiRequest _apiRequest;

        public InventoryRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        public Task<ApiBaseModel<IList<Model.Inventory.Product>>> GetProducts(BillingType accountType, string accountId, CancellationToken token)
        {
            // The dictionary is passed to GetAsync as query parameters; no cacheConfig is given,
            // so the default applies.
            var queryParams = new Dictionary<string, string>
            {
                { "billingAccountType", accountType.GetMSBillingType() },
                { "billingAccountId", accountId }
            };
            return _apiRequest.GetAsync<IList<Model.Inventory.Product>>(
                $"inventoryManagement/v1/products",
            token,
            "INVENTORY_MANAGEMENT_URL",
            queryParams);
        }
    }
}
