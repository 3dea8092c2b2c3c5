/*
 * Records which discounts the user was told about, and asynchronously answers whether a given
 * discount was already recorded.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discount;

namespace RalbeFen.Core.Services.Discount
{
    public interface IDiscountInformHistoryService
    {
        Task AddDiscountAsInformedAbout(DiscountInfo discountInfo);
        Task<bool> IsUserInformedAboutDiscount(DiscountInfo discountInfo);
    }
}
