/*
 * Serves canned inventory product lists in place of a live inventory call: GetProducts returns an
 * empty list for an empty account id, and otherwise reads a stored JSON response chosen by the
 * inventory key and that account id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Inventory;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    public class MockInventoryRequest : IInventoryRequest
    {
        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <param name="accountType">Type of the account.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<ApiBaseModel<IList<Product>>> GetProducts(BillingType accountType, string accountId, CancellationToken token)
        {
            // Only the exact empty string takes this branch; a null account id is not equal to ""
            // and goes on to the file read.
            if (accountId == "")
            {
                return await MockDefaultHelpers.ReturnGivenResult<IList<Product>>("INVENTORY_MANAGEMENT_URL", new List<Product>());
            }

            return await JsonHelpers.ReadJsonFile<IList<Product>>("INVENTORY_MANAGEMENT_URL", accountId);
        }
    }
}
