/*
 * Declares discount lookup and notice handling. It fetches available discount info and decides
 * between a full-screen alert and an initial animation. It also tracks whether the user was
 * informed and lists discount items for product ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Discount
{
    public interface IDiscountService
    {
        Task<DiscountInfo> TryGetAvailableDiscountInfo(BaseViewModel actualViewModel);
        Task<bool> ShouldInformUserAboutDiscountWithFullScreenAlert(DiscountInfo discountInfo);
        Task<bool> ShouldInformUserAboutDiscountWithInitialAnimation(DiscountInfo discountInfo);
        Task<bool> IsUserInformedAboutDiscount(DiscountInfo discountInfo);
        Task AddDiscountAsInformedAbout(DiscountInfo discountInfo);
        Task<IEnumerable<IDiscountItem>> GetDiscountItems(IList<string> productIds, BaseViewModel actualViewModel);
    }
}
