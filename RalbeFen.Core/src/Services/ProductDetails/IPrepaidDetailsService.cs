/*
 * Declares loading of prepaid details, status for an msisdn and account details, and creation of
 * product details from balances or FerbData. GetActivePrepaidMsisdn supplies an msisdn that the
 * status calls accept.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Details;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IPrepaidDetailsService
{
    Task<List<ProductDetail>> GetPrepaidDetails(DataStrategy dataStrategy, BaseViewModel actualViewModel);

    BasicProductInfo GetPrepaidBasicInfo();

    Task<PrepaidAccountState> GetPrepaidStatus(string msisdn, DataStrategy dataStrategy, BaseViewModel actualViewModel);

    /// <summary>
    /// Unlike GetPrepaidStatus, takes no DataStrategy.
    /// </summary>
    Task<PrepaidAccountState> GetPrepaidStatusAndTrackAnalytics(string msisdn, BaseViewModel actualViewModel);

    /// <summary>
    /// status is qualified to the API PrepaidStatus and defaults to null, and isFerb defaults to
    /// false.
    /// </summary>
    ProductDetail CreatePrepaidProductDetail(PrepaidBalance prepaidBalance, PrepaidBalanceType prepaidBalanceType,
        string tariff = "", RalbeFen.Api.Online.Enums.PrepaidStatus? status = null, bool isFerb = false);

    ProductDetail CreatePrepaidFerbProductDetail(FerbData ferbItem);

    Task<PrepaidAccountDetails> GetPrepaidAccountDetails(BaseViewModel viewModel);

    string GetActivePrepaidMsisdn();
}
