/*
 * Answers the product-list query from canned data: ReadJsonFile supplies the content and
 * IDemoApiFactory.CreateApiBaseModel wraps it as a list of Product.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Inventory;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoInventoryRequest : IInventoryRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoInventoryRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// accountType and accountId are ignored, so every BillingType and account id returns the
        /// same list, and the token is not forwarded.
        /// </summary>
        public async Task<ApiBaseModel<IList<Product>>> GetProducts(BillingType accountType, string accountId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<IList<Product>>(await _jsonService.ReadJsonFile());
    }
}
