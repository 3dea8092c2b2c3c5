namespace RalbeFen.Api.Online.Model.Payments
{
    /// <summary>
    /// Marker for the details of a payment method, as sent and as returned by the service.
    /// </summary>
    public interface IPaymentOptionRequest
    {
    }
}
