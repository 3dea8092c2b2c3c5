/*
 * Alert image variants; RefreshTokenError is 0, so an unset value reads as it.
 */
namespace RalbeFen.Core.Enums
{
    public enum AlertImageType
    {
        RefreshTokenError,
        AccountNotReady,
        DiscountInform,
        OfferNotFound,
        GbDonation,
        Offer,
        Ad,
        IncomingCall,
        Airtime,
        BarringAllow
    }
}
