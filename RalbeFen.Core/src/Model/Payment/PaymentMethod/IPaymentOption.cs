/*
 * Empty marker interface implemented by payment options such as BankCard, Blik and PayByLink.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public interface IPaymentOption
{
}
