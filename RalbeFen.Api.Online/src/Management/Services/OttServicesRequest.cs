/*
 * Reads and orders OTT value-added services for a subscriber. GetOttVases fetches the list under a
 * caller-chosen data strategy, and ManageOttService posts an order with a NoCache config.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Api.Online.Management.Services;

public class OttServicesRequest : IOttServicesRequest
{
    private readonly IApiRequest _apiRequest;

    public OttServicesRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public Task<ApiBaseModel<OttVases>> GetOttVases(string msisdn, string customerId, string channelName, Cache.DataStrategy dataStrategy, CancellationToken token)
    {
        // The query is built as one string because productCategories appears three times, which a
        // Dictionary<string, string> cannot hold. For msisdn "1", customerId "c" and channel "w"
        // it starts "msisdn=1&customerId=c&channel=w&productCategories=ADDON", with the values
        // inserted as given.
        var query = $"msisdn={msisdn}&customerId={customerId}&channel={channelName}&" +
                    "productCategories=ADDON&productCategories=PLAN&productSpecLine=OTT&productCategories=BONUS";

        return _apiRequest.GetAsync<OttVases>($"productOrderingManagement/v2/ottVases?{query}", token, "OTT_VASES_URL", null, null, new Cache.CacheConfig(dataStrategy), false, true, false);
    }

    public Task<ApiBaseModel<ManageOttServiceResponse>> ManageOttService(ManageOttService data, CancellationToken token)
    {
        return _apiRequest.PostJsonAsync<ManageOttServiceResponse>("productOrderingManagement/v1/ottVasOrder", data, token, "OTT_VASES_MANAGE_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, false, true);
    }
}
