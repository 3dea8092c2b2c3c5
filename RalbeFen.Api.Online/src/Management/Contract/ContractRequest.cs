/*
 * Reads contract data for a mobile number through the injected IApiRequest and returns its tasks
 * directly. Both methods wrap the caller's DataStrategy in a CacheConfig, but they pass the msisdn
 * differently: as a query parameter for the base attributes, and inside the path for the device
 * list.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Contract
{
    public class ContractRequest : IContractRequest
    {
        private readonly IApiRequest _apiRequest;

        public ContractRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        public Task<ApiBaseModel<ContractInfo>> GetBasicUserContractInfo(DataStrategy dataStrategy, string msisdn, CancellationToken token)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "msisdn", msisdn }
            };

            return _apiRequest.GetAsync<ContractInfo>("contractManagement/v1/contracts/baseAttributes", token, "CONTRACT_INFO_URL", queryParams, null, new CacheConfig(dataStrategy));
        }

        /// <summary>
        /// Implementation of GET : /customerManagement/v2/mobile/{msisdn}/contract/devices
        /// </summary>
        public Task<ApiBaseModel<IList<Device>>> GetContractDevices(DataStrategy dataStrategy, string msisdn, CancellationToken token)
        {
            // The msisdn is interpolated as is, so msisdn 123 gives
            // "customerManagement/v2/mobile/123/contract/devices".
            string url = $"customerManagement/v2/mobile/{msisdn}/contract/devices";

            // Parameters and additional headers are both null here because the only variable input
            // is already in the path.
            return _apiRequest.GetAsync<IList<Device>>(url, token, "CONTRACT_DEVICES_URL", null, null, new CacheConfig(dataStrategy));
        }
    }
}
