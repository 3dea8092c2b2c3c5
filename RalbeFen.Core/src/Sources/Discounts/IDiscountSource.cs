/*
 * Contract for discounts: reading the discount available to a customer id, and switching a user
 * discount history flag.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Discounts
{
    public interface IDiscountSource
    {
        Task<DiscountInfo> GetAvailableDiscount(string customerId, BaseViewModel actualViewModel);
        /// <summary>
        /// Unlike the read, this call takes no view model.
        /// </summary>
        Task ChangeUserDiscountHistory(bool withDiscountHistory);
    }
}
