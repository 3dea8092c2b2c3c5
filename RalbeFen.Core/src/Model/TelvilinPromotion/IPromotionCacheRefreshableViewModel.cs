namespace RalbeFen.Core.Model.TelvilinPromotion
{
    /// <summary>
    /// Marks view models that reload when the promotion cache changes; a RefreshMessage aimed at
    /// this type reaches all of them.
    /// </summary>
    public interface IPromotionCacheRefreshableViewModel
    {
    }
}
