/*
 * Wraps the product management endpoints for OTT products on top of an injected IApiRequest. Each
 * method builds a relative path and hands it to GetAsync or PostJsonAsync, together with a fixed
 * identifier string, a cache config and three flags. The class holds no state beyond that request
 * object, so its methods can be called in any order.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;

namespace RalbeFen.Api.Online.Management.Product;

public class OttProductRequest : IOttProductRequest
{
    private readonly IApiRequest _apiRequest;

    public OttProductRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public Task<ApiBaseModel<string>> SendNetflixNotificationLink(string productId, string linkType, CancellationToken token)
    {
        // The body is an empty object. productId and linkType are inserted into the path as given,
        // so "p1" and "A" give "productManagement/v1/products/p1/linkNotification/A".
        return _apiRequest.PostJsonAsync<string>($"productManagement/v1/products/{productId}/linkNotification/{linkType}", new object(), token, "POST_ACTIVATION_LINK_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NewIfNotCached), false, true, true);
    }

    public Task<ApiBaseModel<OttProduct>> GetOttProductInfo(string productId, string customerId, string channelName, Cache.DataStrategy dataStrategy, CancellationToken token)
    {
        // The three values travel as query parameters in this dictionary rather than in the path.
        // The caller's dataStrategy decides the cache config.
        var queryParams = new Dictionary<string, string>
        {
            {"productId",  productId},
            {"customerId", customerId },
            {"channel", channelName },
        };

        return _apiRequest.GetAsync<OttProduct>("productManagement/v1/ottProducts", token, "GET_OTT_PRODUCTS_INFO_URL", queryParams, null, new Cache.CacheConfig(dataStrategy), true, true, false);
    }

    public async Task<Unit> ManageOttProduct(ManageOttProductRequest data, CancellationToken token)
    {
        // The response model is awaited and then dropped, so callers get only Unit.Instance once
        // the post has finished.
        await _apiRequest.PostJsonAsync<object>("productManagement/v1/ottProductOrder", data, token, "OTT_MANAGE_PRODUCTS_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, false, true);
        return Unit.Instance;
    }

    public Task<ApiBaseModel<OttSubscription>> GetSubscriptionStatus(string subscriptionId, CancellationToken token)
    {
        // Passes null for the cache config, unlike the other methods in this class, which each
        // build one.
        return _apiRequest.GetAsync<OttSubscription>($"subscriptionManagement/v1/subscriptions/{subscriptionId}", token, "GET_SUBSCRIPTION_PRODUCTS_URL", null, null, null, true, true, false);
    }
}
