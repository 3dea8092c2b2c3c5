/*
 * Serves the prepaid account interface from stored JSON instead of a live backend. Each method
 * reads a response by a fixed key through the JSON service and passes the text to the demo API
 * factory, which builds the typed ApiBaseModel. Only GetServiceParameters picks its key from an
 * argument; the other methods return the same content whatever msisdn, dates, amounts or strategy
 * are passed. GetIsRechargeableNumber builds its result directly without reading anything. The
 * class holds no state beyond its two injected services, so calls can come in any order.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Prepaid;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoPrepaidRequest : IPrepaidRequest
{
    /// <summary>
    /// Supplies the stored response text, looked up by key name.
    /// </summary>
    private readonly IJsonService _jsonService;
    /// <summary>
    /// Turns the text read through _jsonService into the typed result model.
    /// </summary>
    private readonly IDemoApiFactory _demoApiFactory;

    public DemoPrepaidRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    /// <summary>
    /// The read is awaited before the model is built, and because the method is async, an exception
    /// from either step reaches the caller through the returned task.
    /// </summary>
    public async Task<ApiBaseModel<string>> PostPiggyTransfer(string msisdn, decimal amount, PiggyTarget target, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("PostPiggyTransfer");
        return _demoApiFactory.CreateApiBaseModel<string>(value);
    }

    public async Task<ApiBaseModel<RechargeHistory>> GetRechargesHistory(string msisdn, string dateFrom, string dateTo, DataStrategy dataStrategy, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("GetRechargesHistory");
        return _demoApiFactory.CreateApiBaseModel<RechargeHistory>(value);
    }

    public async Task<ApiBaseModel<PrepaidAccountState>> GetStatus(string msisdn, DataStrategy dataStrategy, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("GetStatus");
        return _demoApiFactory.CreateApiBaseModel<PrepaidAccountState>(value);
    }

    public async Task<ApiBaseModel<UsageHistory>> GetUsages(string msisdn, PiggyUsageType type, string dateFrom, string dateTo, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("GetUsages");
        return _demoApiFactory.CreateApiBaseModel<UsageHistory>(value);
    }

    public async Task<ApiBaseModel<PrepaidServiceDetails>> GetServiceParameters(string serviceId, string msisdn, DataStrategy dataStrategy, CancellationToken token)
    {
        // Each service id listed below has its own stored response, and every other id shares one
        // generic prepaid parameters response.
        switch (serviceId)
        {
            // Matching is exact and case-sensitive, so "Remy" matches but "remy" falls to the
            // default. The key is "GetServiceParameters" plus the id with every space removed:
            // "Tanio na Ukraine" reads "GetServiceParametersTanionaUkraine", while "DrKokoGB"
            // reads "GetServiceParametersDrKokoGB".
            case "PiggyBank"
                or "DrKokoRBLDW"
                or "dommel"
                or "TanatosRSMBLDWGB_cycle"
                or "Cypisek"
                or "Obelix"
                or "DrKokoRBLDW_cycle"
                or "Remy"
                or "Stich"
                or "Ferb"
                or "Roland"
                or "KWR"
                or "DrKokoGB"
                or "DrKokoGB_cycle"
                or "Kotik"
                or "platypus"
                or "Birthday"
                or "DrKokoRSBLDWGB_cycle"
                or "YES-0zl_ALL"
                or "Tanio na Ukraine"
                or "SVD-7d-MBRR-LA335"
                or "Arielka":
                var donationValue = await _jsonService.ReadJsonFile("GetServiceParameters" + serviceId.Replace(" ", ""));
                return _demoApiFactory.CreateApiBaseModel<PrepaidServiceDetails>(donationValue);
            default:
                // Any unlisted id, including null, lands here, because a null string matches no
                // constant case.
                var value = await _jsonService.ReadJsonFile("GetPrepaidServiceParameters");
                return _demoApiFactory.CreateApiBaseModel<PrepaidServiceDetails>(value);
        }
    }

    public async Task<ApiBaseModel<ManageOperationServiceResponse>> PostService(string serviceId, string msisdn, string operationName, string customerId, string mobileCrmId, Dictionary<string, string> data, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("PostService");
        return _demoApiFactory.CreateApiBaseModel<ManageOperationServiceResponse>(value);
    }

    public async Task<ApiBaseModel<string>> PostExtendGeneralCash(string daysOption, string msisdn, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostExtendGeneralCash");
        return _demoApiFactory.CreateApiBaseModel<string>(response);
    }

    public async Task<ApiBaseModel<string>> PostRecoveryGeneralCash(string daysOption, string msisdn, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostRecoveryGeneralCash");
        return _demoApiFactory.CreateApiBaseModel<string>(response);
    }

    public async Task<ApiBaseModel<ManageFerbConversionResponse>> PostFerbConversion(string msisdn, string daysToConvert, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostFerbConversion");
        return _demoApiFactory.CreateApiBaseModel<ManageFerbConversionResponse>(response);
    }

    /// <summary>
    /// Nothing is read here. The method returns a task that has already completed, with Data set to
    /// the string "true", so every number is reported as rechargeable.
    /// </summary>
    public Task<ApiBaseModel<string>> GetIsRechargeableNumber(string msisdn, CancellationToken token)
    {
        return Task.FromResult(new ApiBaseModel<string>
        {
            Data = "true"
        });
    }
}
