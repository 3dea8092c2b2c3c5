/*
 * Converts the API's payment methods info into the core model: the commission is copied, and each
 * method keeps its id, gets its type through ToCorePaymentMethodType and gets card details only
 * when its details are a one-click bank card response.
 */
using System.Linq;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentMethodMapper : IPaymentMethodMapper
    {
        public Model.Payment.PaymentMethod.PaymentMethodsInfo Map(RalbeFen.Api.Online.Model.Payments.PaymentMethodsInfo paymentMethodsInfo)
        {
            // ToList runs the Select once, so the result holds finished core objects rather than a
            // deferred query over the API model.
            return new Model.Payment.PaymentMethod.PaymentMethodsInfo
            {
                BMCommission = paymentMethodsInfo.BMCommission,
                PaymentMethods = paymentMethodsInfo.PaymentMethods.Select(paymentMethod => new Model.Payment.PaymentMethod.PaymentMethod
                {
                    Id = paymentMethod.Id,
                    Type = paymentMethod.Type.ToCorePaymentMethodType(),
                    BankCardDetails = GetBankCardOneClick(paymentMethod.Details)
                }).ToList()
            };
        }

        private static Model.Payment.PaymentMethod.BankCardOneClick GetBankCardOneClick(IPaymentOptionRequest paymentOption)
        {
            // Only one-click bank card details are mapped; every other payment option gives null
            // card details.
            if (paymentOption is not BankCardOneClickResponse bankCardOneClickRequest)
                return null;

            // The card fields are passed by position, so their order must follow the
            // BankCardOneClick constructor.
            return new Model.Payment.PaymentMethod.BankCardOneClick(bankCardOneClickRequest.Issuer, bankCardOneClickRequest.Mask, bankCardOneClickRequest.ValidityMonth, bankCardOneClickRequest.ValidityYear);
        }
    }
}
