/*
 * A recharge gift tile that takes everything from BasePrepaidGiftTile and only fixes its config
 * type.
 */
namespace RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile
{
    public class PrepaidRechargeGiftTile : BasePrepaidGiftTile<PrepaidRechargeGiftTileConfig>
    {
    }
}
