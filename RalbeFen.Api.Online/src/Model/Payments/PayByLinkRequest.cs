/*
 * Empty payment option with no details of its own, assignable to PaymentMethod.Details.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PayByLinkRequest : IPaymentOptionRequest
  { }
}
