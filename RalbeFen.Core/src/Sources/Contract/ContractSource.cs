/*
 * Fetches contract data for a phone number through the connection service. Callers can pick a
 * cache DataStrategy, which defaults to NewIfNotCached and is passed straight to the API client.
 * Device results are filtered to devices that are being paid in instalments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Contract;

public class ContractSource : IContractSource
{
    private readonly IConnectionService _connectionService;

    public ContractSource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    /// <summary>
    /// Returns the response data as received, with no null handling or mapping.
    /// </summary>
    public async Task<ContractInfo> GetBasicUserContractInfo(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
        var response = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Contract.GetBasicUserContractInfo(dataStrategy, msisdn, cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        return response.Data;
    }

    public async Task<IList<Device>> GetContractDevices(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
    {
        var response = await _connectionService.Request((apiClient, cancellationToken) =>
            apiClient.Contract.GetContractDevices(dataStrategy, msisdn, cancellationToken), actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        // Only devices with a non-null InstalmentPlan are kept. A null response or null data gives
        // a new empty list, so callers never receive null from this method.
        return response?.Data != null ? response.Data.Where(device => device.InstalmentPlan != null).ToList() : new List<Device>();
    }
}
