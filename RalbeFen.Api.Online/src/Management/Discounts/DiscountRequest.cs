/*
 * Fetches welcome discount details for a customer through the injected IApiRequest. The channel
 * query value is fixed to APP_MOBILE, so customerId is the only input that varies. The call
 * explicitly requests authentication and supplies no cache config, unlike most other reads here.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Discounts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Discounts
{
    public class DiscountRequest : IDiscountRequest
    {
        private readonly IApiRequest _apiRequest;

        public DiscountRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        public Task<ApiBaseModel<DiscountResponse>> GetDiscount(string customerId, CancellationToken token)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "customerId", customerId },
                { "channel", "APP_MOBILE" }
            };

            return _apiRequest.GetAsync<DiscountResponse>("customerManagement/v1/welcomeDiscountDetails", token, "DISCOUNT_URL",
                queryParams, needsAuth: true);
        }
    }
}
