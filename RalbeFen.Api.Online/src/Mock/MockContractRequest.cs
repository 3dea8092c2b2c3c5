using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Both methods ignore the data strategy and the token, and only GetContractDevices lets its
    /// answer vary with the input.
    /// </summary>
    public class MockContractRequest : IContractRequest
    {
        /// <summary>
        /// Gets the basic user contract information.
        /// </summary>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<ContractInfo>> GetBasicUserContractInfo(DataStrategy dataStrategy, string msisdn, CancellationToken token)
        {
            // The msisdn is not forwarded, so every number gets the same contract info.
            return JsonHelpers.ReadJsonFile<ContractInfo>("CONTRACT_INFO_URL", string.Empty);
        }

        /// <summary>
        /// Gets the contract devices.
        /// </summary>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<Device>>> GetContractDevices(DataStrategy dataStrategy, string msisdn, CancellationToken token)
        {
            // The msisdn is forwarded, so the device list can differ per number.
            return JsonHelpers.ReadJsonFile<IList<Device>>("CONTRACT_DEVICES_URL", msisdn);
        }
    }
}
