/*
 * Serves billing account lookups for the demo from canned JSON and refuses everything else. The
 * three read methods load the JSON stored under their own name and let the demo factory build the
 * ApiBaseModel. Account type, account id, data strategy and cache settings are ignored, so every
 * account shows the same stored data. Invoice presentation changes, invoice and installment-plan
 * streams and hints all throw NotAvailableInDemoException.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo;

public class DemoBillingRequest : IBillingRequest
{
    private readonly IJsonService _jsonService;
    private readonly IDemoApiFactory _demoApiFactory;
    
    public DemoBillingRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    public async Task<ApiBaseModel<IList<BillingAccountBrief>>> GetBillingAccountBriefs(string customerId, DataStrategy dataStrategy, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetBillingAccountBriefs");
        return _demoApiFactory.CreateApiBaseModel<IList<BillingAccountBrief>>(json);
    }

    public async Task<ApiBaseModel<BillingAccount>> GetBillingAccount(BillingType accountType, string accountId, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetBillingAccount");
        return _demoApiFactory.CreateApiBaseModel<BillingAccount>(json);
    }

    /// <summary>
    /// The CacheConfig argument is not used, and each call asks the JSON service again for the same
    /// key.
    /// </summary>
    public async Task<ApiBaseModel<BillingAccountBalanceWithCoverPages>> GetBillingAccountBalanceWithCoverPages(BillingType accountType, string accountId, CacheConfig cache, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetBillingAccountBalanceWithCoverPages");
        return _demoApiFactory.CreateApiBaseModel<BillingAccountBalanceWithCoverPages>(json);
    }

    /// <summary>
    /// Presentation changes for both mobile and fix accounts throw, so the demo offers no way to
    /// switch the invoice medium.
    /// </summary>
    public Task<ApiBaseModel<object>> ChangeInvoicePresentationForMobile(string accountId, string customerId, InvoicesMediumChangeMobileRequest request, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }

    public Task<ApiBaseModel<object>> ChangeInvoicePresentationForFix(string fixAccountId, string customerId, InvoicesMediumChangeRequest request, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }

    /// <summary>
    /// The throw happens when the method is called, not when a task is awaited, because the method
    /// is not async.
    /// </summary>
    public Task<ApiBaseModel<MemoryStream>> GetInvoiceStream(InvoiceBillingType invoiceBillingType, string crmId, string accountId, string invoiceId, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }

    public Task<ApiBaseModel<MemoryStream>> GetInstallmentPlanStream(string crmId, string accountId, string instalmentPlanId, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }

    public Task<ApiBaseModel<BillingNbaHints>> GetNbaHints(string customerId, string accountCode, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }
}
