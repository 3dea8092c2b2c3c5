/*
 * Defines two promotion kinds with fixed values: General is 0 and Custom is 1.
 */
namespace RalbeFen.Core.Model.TelvilinPromotion
{
    public enum PromotionType
    {
        General = 0,
        Custom = 1
    }
}
