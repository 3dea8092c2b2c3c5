/*
 * Declares gift actions: activating a gift for a business id and showing a success alert, opening
 * a gift, and activating a voucher gift with a Guid.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Discover
{
    public interface IGiftOfferActivateService
    {
        Task ActivateGiftAndShowSuccessAlert(string businessId, GiftInfo giftInfo, BaseViewModel actualViewModel);
        Task OpenGift(GiftInfo giftInfo);
        Task ActivateVoucherGift(GiftInfo giftInfo, System.Guid uuid);
    }
}
