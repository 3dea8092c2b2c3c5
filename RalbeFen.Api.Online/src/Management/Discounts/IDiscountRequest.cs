/*
 * Declares an asynchronous fetch of a customer's discount data by customer id.
 */
using RalbeFen.Api.Online.Model;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Discounts
{
    public interface IDiscountRequest
    {
        Task<ApiBaseModel<Model.Discounts.DiscountResponse>> GetDiscount(string customerId, CancellationToken token);
    }
}
