/*
 * Declares fetching payment methods and recharge limits, and making and deactivating payments,
 * each against the actual view model.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentService
{
    /// <summary>
    /// The return type is fully qualified because the imported RalbeFen.Api.Online.Model.Payments
    /// also has a PaymentMethodsInfo, which would make the bare name ambiguous; the default
    /// strategy is NewIfNotCached.
    /// </summary>
    Task<RalbeFen.Core.Model.Payment.PaymentMethod.PaymentMethodsInfo> GetPaymentMethodsInfo(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

    Task<PaymentResponse> MakePayment(PaymentDetails paymentDetails, BaseViewModel actualViewModel);
        
    Task DeactivatePayment(string paymentId, BaseViewModel actualViewModel);

    Task<RechargeLimits> GetRechargeLimits(DataStrategy dataStrategy, BaseViewModel actualViewModel);
}
