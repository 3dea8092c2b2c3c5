/*
 * Payment option with no fields of its own, implementing IPaymentOption.
 */
namespace RalbeFen.Api.Online.Model.Payments
{
    public class PayByLink : IPaymentOption
    {
    }
}
