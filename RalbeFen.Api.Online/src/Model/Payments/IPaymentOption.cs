namespace RalbeFen.Api.Online.Model.Payments
{
    /// <summary>
    /// Marker for the payment options a payment is made with.
    /// </summary>
    public interface IPaymentOption
    {
    }
}
