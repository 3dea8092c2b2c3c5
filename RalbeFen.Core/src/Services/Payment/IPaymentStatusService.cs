/*
 * Declares a status lookup for a payment id with its products, and a synchronous
 * SaveLastValueIfRecharge over a product list; both take IPaymentProduct collections, as polling
 * does.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentStatusService
{
    Task<PaymentResponse> GetPaymentStatus(string paymentId, IEnumerable<IPaymentProduct> paymentProducts, BaseViewModel actualViewModel);

    void SaveLastValueIfRecharge(IEnumerable<IPaymentProduct> paymentProductsList);
}
