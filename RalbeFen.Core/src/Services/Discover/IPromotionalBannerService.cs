namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for promotional banners.
    /// </summary>
    public interface IPromotionalBannerService : ICollectionOfferService<Model.Discover.PromotionalBanner.PromotionalBanner>
    {
    }
}
